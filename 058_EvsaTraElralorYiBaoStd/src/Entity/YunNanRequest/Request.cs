using EvsaTra.Elralor.YiBao.Std.Common;
using EvsaTra.Elralor.YiBao.Std.Entity.AuthSign;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    /// <summary>
    /// Card lookup request duplicated for this gateway. It is kept separate from the envelope and
    /// has its own orgId and extra.
    /// </summary>
    public class ECertificateCardRequest
    {
        public string orgId { get; set; }
        public ECCDataRequest data { get; set; }
        public string extra { get; set; }

        /// <summary>
        /// Preset to ec.query on each new instance. It must be overwritten after construction for
        /// any other card transaction.
        /// </summary>
        public string transType { get; set; } = "ec.query";
    }

    /// <summary>
    /// Same envelope shape and defaults as the other gateway's RequestData&lt;T&gt;. Initializers
    /// run per instance and read GlobalConfig.Instance when the instance is created. inf_time is
    /// fixed at construction. msgid must be unique per transaction and is left for the caller to
    /// set.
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
        public Data1101 data { get; set; }
    }
    #endregion
    #region 1191
    /// <summary>
    /// 获取二代手卡数据参数
    /// </summary>
    public class CardInfoQueryRequest
    {
        public data1191 data { get; set; }
    }
    /// <summary>
    /// Card-read parameters carry their own operator and institution fields. These are not
    /// defaulted from GlobalConfig the way the envelope is, so the caller must fill them.
    /// </summary>
    public class data1191
    {
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string cardtype { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businesstype { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string operatorid { get; set; }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string operatorname { get; set; }
        /// <summary>
        /// 医疗机构ID
        /// </summary>
        public string officeid { get; set; }
        /// <summary>
        /// 医疗机构名称
        /// </summary>
        public string officename { get; set; }
    }

    /// <summary>
    /// 获取二代手卡数据参数
    /// </summary>
    public class CardAuthRequest
    {
        public data1192 data { get; set; }
    }
    /// <summary>
    /// data1192 carries its own infno, in addition to the one in the envelope. Which fields are
    /// required depends on cardtype. For 03 the psn_cert_type, psn_name and certno fields are sent
    /// and cardtoken is left empty. For 01 and 02 cardtoken is sent and the three person fields are
    /// left empty.
    /// </summary>
    public class data1192
    {
        /// <summary>
        /// 交易编号
        /// </summary>
        public string infno { get; set; }
        /// <summary>
        /// IN  就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// IN  就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// IN  卡类型：01电子健康卡，02社会保障卡，03老版医保凭证
        /// </summary>
        public string cardtype { get; set; }
        /// <summary>
        /// IN  人员证件类型：当为03老版医保凭证时需传，其他情况传空
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// IN  自动获取读取姓名：当为03老版医保凭证时需传，其他情况传空
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// IN  自动获取读取身份证号：当为03老版医保凭证时需传，其他情况传空
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// IN  设备返回cardtoken：用于业务申请场景更换卡,当为01、02时需传
        /// </summary>
        public string cardtoken { get; set; }
    }

    /// <summary>
    /// This request declares no members, so an instance carries no input fields of its own.
    /// </summary>
    public class CardSessionRequest
    {

    }
    #endregion

    #region 1201
    public class MedinsInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }
    }

    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
    #endregion
    #region 门诊结算
    #region 1901
    public class ReferenceQueryRequest
    {
        public data1901 data { get; set; }
    }
    #endregion
    #region 2001
    public class MedicalQueryRequest
    {
        public data2001 data { get; set; }
    }
    #endregion
    #endregion
    #endregion
}
