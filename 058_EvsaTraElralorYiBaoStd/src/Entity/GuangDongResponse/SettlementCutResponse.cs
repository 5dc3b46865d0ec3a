/*
 * Declares classes that only hold data: each is made of auto-properties with no logic, and several
 * declare no members at all. Many pair a single setlinfo object with a setldetail list, and the
 * element types differ from class to class. No property has an initializer, so every object and
 * list property stays null until something assigns it, and code reading them must check for null.
 */
using System.Collections.Generic;



namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class SettlementCutResponse
    {
        /// <summary>
        /// The property shares its type's name, which C# allows; inside the class the name resolves
        /// to the property or the type by context.
        /// </summary>
        public setlinfo setlinfo { get; set; }
        /// <summary>
        /// 结算返回医保药品目录
        /// </summary>
        public List<detlcutinfo> detlcutinfo { get; set; }
        public List<setldetail> setldetail { get; set; }

    }

    /// <summary>
    /// Setlinfo and setlinfo differ only by case, which C# treats as two independent properties of
    /// the same type; assigning one leaves the other null, so readers must check both.
    /// </summary>
    public class SettlementCutInfoResponse
    {
        /// <summary>
        /// 这里为了兼容，字段使用大写不可改变.
        /// </summary>
        public setlinfo2102 Setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        /// <summary>
        /// 结算返回医保药品目录
        /// </summary>
        public List<Detlcutinfo2102> detlcutinfo { get; set; }

        public setlinfo2102 setlinfo { get; set; }
    }



    public class SettlementSummaryResponse
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }


    public class PatientVerifyResponse
    {
        /// <summary>
        /// The property is named after its type, which C# permits without conflict.
        /// </summary>
        public PatientVerifyData PatientVerifyData { get; set; }
    }


    public class PatientVerifyData
    {
        /// <summary>
        /// M  住院号
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        ///  M  人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        ///M 住院流水号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }

    /// <summary>
    /// Declares no members, so an instance carries no data; the later empty classes are the same.
    /// </summary>
    public class ServiceAckResponse
    {

    }

    public class ServiceReceiptResponse
    {

    }


    public class ResultListResponse
    {

        public List<ResultItem> result { get; set; }

    }

    public class StatusAckResponse
    {

    }
    public class SettlementRecordResponse
    {
        public SettlementInfo2206 setlinfo { get; set; }

        public List<SettlementDetail2206> setldetail { get; set; }
    }

    public class SettlementRecordAltResponse
    {
        public SettlementCancelInfo setlinfo { get; set; }

        public List<SettlementCancelDetail> setldetail { get; set; }
    }

    public class SettlementRecordExtResponse
    {
        public SettlementInfo2208 setlinfo { get; set; }
        public List<SettlementDetail2208> setldetail { get; set; }
    }



    /// <summary>
    /// 2503
    /// </summary>
    public class DeclarationResponse
    {
        /// <summary>
        /// The reult2503 type holds one string, trt_dcla_detl_sn.
        /// </summary>
        public reult2503 result { get; set; }
    }
    /// <summary>
    /// 2503
    /// </summary>
    public class reult2503
    {
        /// <summary>
        /// 返回得处方号.
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
    }

    public class CancelAckResponse
    {

    }
    /// <summary>
    /// 金额核对
    /// </summary>
    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }

    public class FileDownloadResponse
    {
        /// <summary>
        /// FileInfo3202 uses a capitalised Filename beside lowercase file_qury_no and dld_endtime,
        /// so any name-based mapping must match that exact casing.
        /// </summary>
        public FileInfo3202 fileinfo { get; set; }
    }

    public class FileInfo3202
    {
        public string file_qury_no { get; set; }

        /// <summary>
        /// 媒体日志文件名,日志文件详见《5.1.文件表结构》
        /// </summary>
        public string Filename { get; set; }

        public string dld_endtime { get; set; }
    }

    public class UploadAckResponse
    {

    }

    public class UploadReceiptResponse
    {

    }

    public class RefundAckResponse
    {

    }

    public class RefundReceiptResponse
    {

    }

    public class RefundStatusResponse
    {

    }

    public class RefundDetailResponse
    {

    }

    public class RefundCancelResponse
    {

    }

    public class RefundQueryResponse
    {

    }

    public class RefundConfirmResponse
    {

    }

    public class SettlementListResponse
    {
        /// <summary>
        /// Data4101 holds only setl_list_id.
        /// </summary>
        public Data4101 SettlementListData { get; set; }
    }

    public class Data4101
    {
        /// <summary>
        /// O M  结算统一编号
        /// </summary>
        public string setl_list_id { get; set; }
    }


    public class FeeDetailResponse
    {
        /// <summary>
        /// 普通交易返回明细，包含退费
        /// </summary>
        public List<FeedeTail5101> feedetail { get; set; }

    }

    public class FeeDetailAltResponse
    {
        /// <summary>
        /// 个账交易返回明细
        /// </summary>
        public List<Feedetail5102> feedetail { get; set; }

    }


    public class MedicalVisitResponse
    {
        /// <summary>
        /// mdtrtInfo and mdtrtinfo differ only by case and are separate lists of the same element
        /// type; filling one leaves the other null.
        /// </summary>
        public List<MdtrtInfo5102> mdtrtInfo { get; set; }
        public List<MdtrtInfo5102> mdtrtinfo { get; set; }
    }


    public class DiseaseInfoResponse
    {
        /// <summary>
        /// 病种信息列表
        /// </summary>
        public List<DiseInfo5202> diseInfo { get; set; }
    }

    public class SettlementDetailResponse
    {
        /// <summary>
        /// Unlike the other classes here, setlinfo is a list rather than a single object.
        /// </summary>
        public List<setlinfo5203> setlinfo { get; set; }

        public List<setldetail5203> setldetail { get; set; }
    }





}
