namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Property names match the reply's field names exactly, including their casing, so the
    /// deserializer can map them by name. Renaming a property silently leaves it unset.
    /// </summary>
    public class ECertificateCardResponse
    {
        public string orgId { get; set; }

        public string code { get; set; }

        /// <summary>
        /// Null when the reply carries no data object, for example on a failed call, so check code
        /// before reading it.
        /// </summary>
        public ECCDataResponse data { get; set; }

        public string message { get; set; }

        public string extra { get; set; }
    }

    /// <summary>
    /// Same envelope as ECertificateCardResponse; only the type of data differs.
    /// </summary>
    public class ECertificatePwdResponse
    {
        public string orgId { get; set; }

        public string code { get; set; }

        public ECCDataPwdResponse data { get; set; }

        public string message { get; set; }

        public string extra { get; set; }
    }

    public class ECCDataPwdResponse
    {
        public string pwdFlag { get; set; }

        /// <summary>
        /// This token can be carried into YbCardInfo.ecToken for later calls.
        /// </summary>
        public string ecToken { get; set; }

        public string extra { get; set; }
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal and visible only inside this
    /// assembly.
    /// </summary>
    class FileDownResponse
    {
        public string file_qury_no { get; set; }

        public string filename { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a reply without this field leaves it at DateTime.MinValue
        /// rather than null. Check for that value before using it as a real deadline.
        /// </summary>
        public DateTime dld_end_time { get; set; }

        /// <summary>
        /// The count is kept as a string, like the other numeric fields here, so callers must parse
        /// it and handle empty or non-numeric text.
        /// </summary>
        public string data_cnt { get; set; }
    }

    /// <summary>
    /// 住院信息查询响应报文
    /// </summary>
    public class _3501Response
    {
    }

    /// <summary>
    /// 住院基本信息查询响应报文
    /// </summary>
    public class _3502Response
    {
    }

    /// <summary>
    /// 住院费用明细信息查询响应报文
    /// </summary>
    public class _3503Response
    {
    }

    /// <summary>
    /// 结算交易前费用授权响应报文
    /// </summary>
    public class _3504Response
    {
    }

    /// <summary>
    /// 经办人费用明细确认响应报文
    /// </summary>
    public class _3505Response
    {
    }

    /// <summary>
    /// 特殊病种备案申请响应报文
    /// </summary>
    public class _3506Response
    {
    }

    /// <summary>
    /// 单病种结算响应报文
    /// </summary>
    public class _4102Response
    {
    }

    /// <summary>
    /// 消息回退响应报文
    /// </summary>
    public class _4103Reponse
    {
    }

    /// <summary>
    /// 统筹账户支付额度查询响应报文
    /// </summary>
    public class _5206Response
    {
        /// <summary>
        /// Null rather than empty when the reply has no cuminfo array, so guard before iterating.
        /// </summary>
        public List<cuminfo5206> cuminfo { get; set; }
    }

    /// <summary>
    /// 挂号受理响应报文
    /// </summary>
    public class PaymentOrderResponse
    {
        public PaymentOrderData data { get; set; }
    }

    /// <summary>
    /// 挂号受理响应报文-data
    /// </summary>
    public class PaymentOrderData
    {
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string payOrdId { get; set; }

        /// <summary>
        /// 订单状态
        /// 订单状态
        /// 发药待扣费：已受理
        /// 异常
        /// 正常
        /// </summary>
        public string ordStas {get;set;}

        /// <summary>
        /// 费用总额
        /// </summary>
        public string feeSumamt { get; set; }

        /// <summary>
        /// 自费部分
        /// </summary>
        public string ownPayAmt { get; set; }

        /// <summary>
        /// 个人账户支付
        /// </summary>
        public string psnAcctPay { get; set; }

        /// <summary>
        /// 统筹账户支付
        /// </summary>
        public string fundPay { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public string extData { get; set; }
    }

    /// <summary>
    /// 就医登记响应报文
    /// </summary>
    public class _6203Response
    {
        public _6203ResData data { get; set; }
    }

    /// <summary>
    /// 退号响应报文
    /// </summary>
    public class _6204Response
    {
    }

    /// <summary>
    /// 支付请求响应报文
    /// </summary>
    public class PaymentSettlementResponse
    {
        public PaymentSettlementData data { get; set; }
    }

    /// <summary>
    /// 支付请求响应报文-Data
    /// </summary>
    public class PaymentSettlementData
    {
        /// <summary>
        /// Every field, including the amounts below, stays as the service's raw text. Parse the
        /// amounts with invariant culture before doing any arithmetic.
        /// </summary>
        public string ordStas { get; set; }
        /// <summary>
        /// Should equal the payOrdId from the order step for the same payment.
        /// </summary>
        public string payOrdId { get; set; }
        public string callType { get; set; }
        public string medOrgOrd { get; set; }
        public string traceTime { get; set; }
        public string orgCodg { get; set; }
        public string orgName { get; set; }
        /// <summary>
        /// The settlement type is kept as the raw code the service returns.
        /// </summary>
        public string setlType { get; set; }
        /// <summary>
        /// 费用总额
        /// </summary>
        public string feeSumamt { get; set; }

        /// <summary>
        /// 自费部分
        /// </summary>
        public string ownPayAmt { get; set; }

        /// <summary>
        /// 个人账户支付
        /// </summary>
        public string psnAcctPay { get; set; }

        /// <summary>
        /// 统筹账户支付
        /// </summary>
        public string fundPay { get; set; }
        /// <summary>
        /// 撤销token
        /// </summary>
        public string revsToken { get; set; }
        /// <summary>
        /// 扩展信息
        /// </summary>
        public string extData { get; set; }
    }

    /// <summary>
    /// 支付请求撤销响应报文
    /// </summary>
    public class RefundResponse
    {
        /// <summary>
        /// Only data is mapped here; any top-level code or message in the reply is dropped.
        /// </summary>
        public RefundData data { get; set; }
    }

    /// <summary>
    /// 支付请求撤销响应报文-Data
    /// </summary>
    public class RefundData
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public string success { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// 支付结果通知响应报文
    /// </summary>
    public class _6401Response
    {
        /// <summary>
        /// As with RefundData, success is a string and needs an explicit comparison.
        /// </summary>
        public _6401ResData data { get; set; }
    }

    /// <summary>
    /// 支付结果通知响应报文-Data
    /// </summary>
    public class _6401ResData
    {
        /// <summary>
        /// 是否已确认
        /// </summary>
        public string success { get; set; }
    }
    
    public class _4201Response
    {
        /// <summary>
        /// _4201ResData has no properties, so every field inside data is discarded. This type only
        /// confirms that the reply deserialized.
        /// </summary>
        public _4201ResData data { get; set; }
    }
    public class _4201ResData
    {
    }

    /// <summary>
    /// First step of the payment flow. The payOrdId issued here identifies the order through
    /// settlement, cancellation and the result notice.
    /// </summary>
    public class PaymentTokenResponse
    {
        public PaymentTokenData data { get; set; }
    }

    public class PaymentTokenData
    {
        public string payOrdId { get; set; }
        public string payToken { get; set; }
        /// <summary>
        /// Kept as text; nothing here checks that it is a well-formed URL.
        /// </summary>
        public string cashierUrl { get; set; }
        public string extData { get; set; }
    }

    /// <summary>
    /// 卡复用凭证查询返回参数
    /// </summary>
    public class _6101Response
    {
        /// <summary>
        /// Named in PascalCase, unlike the snake_case and camelCase fields elsewhere, so the reply
        /// must use exactly OutData for this to bind.
        /// </summary>
        public _6101OutData OutData { get; set; }
    }

    /// <summary>
    /// 读健康卡信息输出参数
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 操作卡类别
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 销售方式（销售方式(1零售,2批发,0不重新申领))
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 卡密码
        /// </summary>
        public string CardPwd { get; set; }
        /// <summary>
        /// PSAM卡号
        /// </summary>
        public string PSAMNo { get; set; }
        /// <summary>
        /// 加密验证值
        /// </summary>
        public string JMYZ { get; set; }
        /// <summary>
        /// 操作版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string XZQHDM { get; set; }
        /// <summary>
        /// 社会保障号码
        /// </summary>
        public string SHBZHM { get; set; }
        /// <summary>
        /// 医保号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 发卡唯一号
        /// </summary>
        public string CardSBM { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 卡应用标识
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 销售信息GFVersion销售时的卡版本号
        /// </summary>
        public string GFVersion { get; set; }
        /// <summary>
        /// 领卡时间
        /// </summary>
        public string PutCardDate { get; set; }
        /// <summary>
        /// 卡有效时间
        /// </summary>
        public string CardUseful { get; set; }
        /// <summary>
        /// 卡发卡网点编号
        /// </summary>
        public string PCNum { get; set; }
        /// <summary>
        /// 发卡织编号
        /// </summary>
        public string PCDEVNO { get; set; }
        /// <summary>
        /// 最后一次读卡读到的医疗统筹账户的年份
        /// </summary>
        public string YLZH { get; set; }
        /// <summary>
        /// 最后一次读卡读到的参保标志
        /// </summary>
        public string SFBS { get; set; }
        /// <summary>
        /// 已提醒次数
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// 售卡流水号
        /// </summary>
        public string SaleLSH { get; set; }
        /// <summary>
        /// 二代证云平台生成的医保电子凭证读卡後平台根据认证平台生成的结果生成的token
        /// </summary>
        public string ecToken { get; set; }
    }

    /// <summary>
    /// 基本信息查询接口响应报文
    /// </summary>
    public class _10000Response
    {
        public _10000baseinfo baseinfo { get; set; }
    }
    /// <summary>
    /// 医保人员信息结果实体
    /// </summary>
    public class _1101Response
    { 
        /// <summary>
        /// These three fields sit at the top level beside baseinfo, not inside it.
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 基本信息
        /// </summary>
        public baseinfo baseinfo { get; set; }

        /// <summary>
        /// 参保信息
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }

        /// <summary>
        /// 人员特殊信息
        /// </summary>
        public List<idetinfo> idetinfo { get; set; }
    }

    public class baseinfo
    {
      
        public string psn_no { get; set; }
        public string psn_cert_type { get; set; }
        /// <summary>
        /// Capitalised, unlike psn_no and psn_name, so the binding depends on the serializer's case
        /// handling or on the reply using this exact spelling.
        /// </summary>
        public string Certno { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string psn_name { get; set; }
        public string Gend { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string Naty { get; set; }
        /// <summary>
        /// The birth date is kept as text in whatever format the service sends.
        /// </summary>
        public string Brdy { get; set; }
        /// <summary>
        /// Kept as text; parse it before comparing.
        /// </summary>
        public string Age { get; set; }
    }

    public class idetinfo
    {
        /// <summary>
        /// 人员特殊对象类型
        /// </summary>
        public string psn_idet_type { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public string psn_type_lv { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string endtime { get; set; }
    }

    /// <summary>
    /// 中药饮片明细上传参数
    /// </summary>
    public class _11301Response
    {
        public Tcmpat1301 tcmpat { get; set; }
    }




    /// <summary>
    /// 自费项目名称数组
    /// </summary>
    public class selfpay_array1301
    {
    }

    /// <summary>
    /// 中药饮片明细审核参数
    /// </summary>
    public class _11302Response
    {
        /// <summary>
        /// The three sections deserialize independently, and any one may be null if the reply omits
        /// it.
        /// </summary>
        public lmtpric11302 lmtpric { get; set; }

        public hilist11302 hilist { get; set; }

        public tcmherb11302 tcmherb { get; set; }
    }

    /// <summary>
    /// 西药成药上传结果
    /// </summary>
    public class _11304Response
    {
        /// <summary>
        /// Each section may be null when the service omits it.
        /// </summary>
        public lmtpric11304 lmtpric { get; set; }
        public selfpay_array11304 selfpay_array { get; set; }
        public ethdrug11304 ethdrug { get; set; }

    }
}
