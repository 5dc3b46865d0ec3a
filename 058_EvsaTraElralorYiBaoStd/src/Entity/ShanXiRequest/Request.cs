/*
 * Request message classes for numbered transactions, holding data only with no methods. Most
 * wrapper classes hold one payload under a fixed property name such as data, deptinfo, druginfo or
 * fsDownloadIn. The generic RequestData<T> is the shared envelope: it fills header fields from the
 * GlobalConfig.Instance.Org singleton and the clock when it is constructed, and carries the
 * wrapper in input. Property names keep their lowercase and underscore spelling, so renaming one
 * would change its key under any name-based serialization.
 */
using EvsaTra.Elralor.YiBao.Std.Common;
using EvsaTra.Elralor.YiBao.Std.Entity.AuthSign;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanXiRequest
{
    /// <summary>
    /// 3261
    /// </summary>
    public class ClearingQueryRequest
    {
        /// <summary>
        /// Payload for 3261; the outer wrapper only fixes the key name data.
        /// </summary>
        public data3261 data { get; set; }
    }
    /// <summary>
    /// Both fields are plain strings with no checks, so a clr_ym that does not match yyyyMM is
    /// carried through unchanged.
    /// </summary>
    public class data3261
    {
        /// <summary>
        /// IN  清算类别
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// IN  清算年月，yyyyMM
        /// </summary>
        public string clr_ym { get; set; }
    }

    /// <summary>
    /// 3262
    /// </summary>
    public class ClearingApplyRequest
    {
        public data3262 data { get; set; }
    }
    /// <summary>
    /// Holds only the application serial number, which the 3262 wrapper sends under data.
    /// </summary>
    public class data3262
    {
        /// <summary>
        /// IN  清算申请单号
        /// </summary>
        public string clr_appy_sn { get; set; }
    }

    /// <summary>
    /// Register and update use the same key, deptinfo, but different payload types, so each
    /// transaction can differ in its fields.
    /// </summary>
    public class DeptRegisterRequest
    {
        public deptinfo3401 deptinfo { get; set; }
    }
    public class DeptUpdateRequest
    {
        public deptinfo3402 deptinfo { get; set; }
    }
    public class DeptQueryRequest
    {
        public data3403 data { get; set; }
    }
    /// <summary>
    /// Query filters for 3403; every field is a string, and any one left unset stays null.
    /// </summary>
    public class data3403
    {
        /// <summary>
        /// hosp_dept_codg
        /// </summary>
        public string hosp_dept_codg { get; set; }
        /// <summary>
        /// hosp_dept_name
        /// </summary>
        public string hosp_dept_name { get; set; }
        /// <summary>
        /// begntime
        /// </summary>
        public string begntime { get; set; }
    }

    /// <summary>
    /// The payload sits under fsDownloadIn rather than data, so this key name must be kept if the
    /// class is renamed or reused.
    /// </summary>
    public class FileDownloadRequest2
    {
        /// <summary>
        /// 文件下载
        /// </summary>
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }
    public class fsDownloadIn9102
    {
        /// <summary>
        /// 提取文件查询码
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 定点医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
    }

    /// <summary>
    /// transType starts as "ec.query" on every new instance and can be overwritten. orgId, data and
    /// extra start null.
    /// </summary>
    public class ECertificateCardRequest
    {
        public string orgId { get; set; }
        public ECCDataRequest data { get; set; }
        public string extra { get; set; }

        public string transType { get; set; } = "ec.query";
    }

    /// <summary>
    /// Initializers run once per instance. They read GlobalConfig.Instance.Org at that moment, so
    /// the config must be loaded before construction, and later config changes do not reach
    /// instances that already exist. inf_time is taken from local time with a 24-hour HH, giving a
    /// 14-digit string such as 20XXMMDD153000 for 3:30 pm; an envelope built long before it is sent
    /// keeps that older time. infno, msgid, insuplc_admdvs, the device fields and the signature
    /// fields start null. input holds the transaction wrapper, for example
    /// RequestData&lt;ClearingQueryRequest&gt; for 3261.
    /// </summary>
    public class RequestData<T>
    {
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就医地医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; } = GlobalConfig.Instance.Org.CenterCode;
        /// <summary>
        /// 接收方系统代码
        /// </summary>
        public string recer_sys_code { get; set; } = "ELRALOR";

        /// <summary>
        /// 接口版本号
        /// </summary>
        public string infver { get; set; } = GlobalConfig.Instance.Org.Infver;
        /// <summary>
        /// 操作员类别 1-医药机构 ；2-经办人员 ；3-公务员 
        /// </summary>
        public string opter_type { get; set; } = "1";
        /// <summary>
        /// 操作员 医药机构操作员编号                        
        /// </summary>
        public string opter { get; set; } = GlobalConfig.Instance.Org.OperatorCode;
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string opter_name { get; set; } = GlobalConfig.Instance.Org.Operator;
        /// <summary>
        /// 交易时间 YYYYMMDDhhmmss
        /// </summary>
        public string inf_time { get; set; } = System.DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; } = GlobalConfig.Instance.Org.OrgCode;
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; } = GlobalConfig.Instance.Org.OrgName;
        /// <summary>
        /// 接口交易编号   
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// 发送方报文ID，每次交易时要求唯一，由医药机构编号+YYYYMMDDhhmmss+6位流水号组成
        /// </summary>
        public string msgid { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string dev_no { get; set; }
        /// <summary>
        /// 设备安全信息
        /// </summary>
        public string dev_safe_info { get; set; }
        /// <summary>
        /// 数字签名信息
        /// </summary>
        public string cainfo { get; set; }
        /// <summary>
        /// 签名类型
        /// </summary>
        public string signtype { get; set; }
        /// <summary>
        /// 签名信息密钥索引
        /// </summary>
        public string sign_no { get; set; }
        /// <summary>
        /// 交易输入
        /// </summary>
        public T input { get; set; }
    }

    #region 公共规则说明
    #region 1101
    /// <summary>
    /// 1.入参
    /// </summary>
    public class AdmissionRegisterRequest
    {
        /// <summary>
        /// The 1101 input is placed under data, like most wrappers here.
        /// </summary>
        public Data1101 data { get; set; }
    }
    #endregion

    #region 1201
    public class MedinsInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }
    }

    /// <summary>
    /// All three institution fields start null; nothing fills them from GlobalConfig, unlike the
    /// matching envelope fields.
    /// </summary>
    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
    #endregion

    #endregion

    #region 医保通用目录 库表维护（2001 -2110）
    #region 2001

    public class MedicalQueryRequest
    {
        public data2001 data { get; set; }
    }

    #endregion

    #region 2101 【医药机构】
    /// <summary>
    /// One druginfo header goes with a list of detail rows; drugdetail has no initializer, so it
    /// stays null until assigned.
    /// </summary>
    public class DrugRegisterRequest
    {
        public Druginfo2101 druginfo { get; set; }
        public System.Collections.Generic.List<Drugdetail2101> drugdetail { get; set; }
    }
    /// <summary>
    /// This mirrors the register shape but uses the 2102 types, so the two can differ in their
    /// fields.
    /// </summary>
    public class DrugUpdateRequest
    {
        public druginfo2102 druginfo { get; set; }
        public System.Collections.Generic.List<Drugdetail2102> drugdetail { get; set; }
    }
    public class DrugQueryRequest
    {
        public data2103 data { get; set; }
    }
    #endregion

    #region 【医药机构】
    public class AdmissionRequest
    {
        public RequestData2201 data { get; set; }
    }
    public class TransferRequest
    {
        public _2202ReqData data { get; set; }
    }
    /// <summary>
    /// Pairs one visit record in mdtrtinfo with a list of diagnoses in diseinfo; either can be null
    /// if not set.
    /// </summary>
    public class DiagnosisRequest
    {
        public AdmissionInfo mdtrtinfo { get; set; }
        public System.Collections.Generic.List<DiagnosisInfo> diseinfo { get; set; }
    }
    /// <summary>
    /// Only the fee list is sent, with no header object, so any visit identifiers must be on each
    /// FeeDetail.
    /// </summary>
    public class FeeDetailRequest
    {
        public System.Collections.Generic.List<FeeDetail> feedetail { get; set; }
    }
    public class ReturnRequest
    {
        public _2205ReqData data { get; set; }
    }
    public class CancelRequest
    {
        public ChargeQueryData data { get; set; }
    }
    public class AdjustRequest
    {
        public RefundData data { get; set; }
    }
    /// <summary>
    /// Carries just business_token; no other class shown here references it.
    /// </summary>
    public class exp_content
    {
        public string business_token { get; set; }
    }
    public class ReverseRequest
    {
        public _2208ReqData data { get; set; }
    }
    public class SettlementReportRequest
    {
        public data2601 data { get; set; }
    }
    /// <summary>
    /// Here data is a list, not a single object, so an upload of N records sends N entries under
    /// one key.
    /// </summary>
    public class BatchUploadRequest
    {
        public System.Collections.Generic.List<Data3301> data { get; set; }
    }
    /// <summary>
    /// It has no properties, so an instance adds no fields to the input.
    /// </summary>
    public class BatchConfirmRequest
    {
    }
    public class PsnInfoRequest
    {
        public data5201 data { get; set; }
    }
    public class VisitQueryRequest
    {
        public Data5202 data { get; set; }
    }
    public class Data5202
    {
        /// <summary>
        /// mdtrt_id
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// psn_no
        /// </summary>
        public string psn_no { get; set; }
    }
    public class SettlementQueryRequest
    {
        public Data5203 data { get; set; }
    }
    /// <summary>
    /// It has the same three fields as Data5204, but the types are separate, so either can change
    /// without affecting the other.
    /// </summary>
    public class Data5203
    {
        /// <summary>
        /// psn_no
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// setl_id
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// mdtrt_id
        /// </summary>
        public string mdtrt_id { get; set; }
    }
    public class SettlementCancelRequest
    {
        public Data5204 data { get; set; }
    }
    public class Data5204
    {
        /// <summary>
        /// psn_no
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// setl_id
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// mdtrt_id
        /// </summary>
        public string mdtrt_id { get; set; }
    }
    public class PsnStatusRequest
    {
        public Data5301 data { get; set; }
    }
    /// <summary>
    /// Only the person number identifies whose status is queried.
    /// </summary>
    public class Data5301
    {
        /// <summary>
        /// psn_no
        /// </summary>
        public string psn_no { get; set; }
    }
    public class ApplyTypeRequest
    {
        public Data5302 data { get; set; }
    }
    /// <summary>
    /// Pairs the person number with the business application type being queried.
    /// </summary>
    public class Data5302
    {
        /// <summary>
        /// psn_no
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// biz_appy_type
        /// </summary>
        public string biz_appy_type { get; set; }
    }
    /// <summary>
    /// 医保签到
    /// </summary>
    public class SignInRequest
    {
        /// <summary>
        /// The property and its type share the name signIn, which C# allows. Any reference to
        /// signIn inside this class means the property unless it is qualified as a type.
        /// </summary>
        public signIn signIn { get; set; }
    }
    /// <summary>
    /// 医保签退
    /// </summary>
    public class SignOutRequest
    {
        /// <summary>
        /// Like sign-in, the property and its type share the name signOut.
        /// </summary>
        public signOut signOut { get; set; }
    }
    /// <summary>
    /// sign_no here is separate from the envelope's sign_no, so both may need setting.
    /// </summary>
    public class signOut
    {
        /// <summary>
        /// 签名信息密钥索引
        /// </summary>
        public string sign_no { get; set; }
        /// <summary>
        /// 操作员编码
        /// </summary>
        public string opter_no { get; set; }
    }

    /// <summary>
    /// 文件上传
    /// </summary>
    public class FileUploadRequest
    {
        /// <summary>
        /// 文件上传
        /// </summary>
        public FsUploadIn fsUploadIn { get; set; }
    }
    /// <summary>
    /// In holds the raw file bytes; a JSON serializer typically writes a byte array as a base64
    /// string, which is about a third larger.
    /// </summary>
    public class FsUploadIn
    {
        /// <summary>
        /// 文件源数据
        /// </summary>
        public byte[] In { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
    }
    #endregion

    #endregion
}
