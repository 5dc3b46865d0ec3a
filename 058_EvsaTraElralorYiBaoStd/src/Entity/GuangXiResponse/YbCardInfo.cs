using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 联网业务4201交易返回参数
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 操作员卡类
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 卡销售方式
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 卡密码
        /// </summary>
        public string CardPwd { get; set; }
        /// <summary>
        /// 医保终端安全模块号
        /// </summary>
        public string PSAMNo { get; set; }
        /// <summary>
        /// 加密验证值
        /// </summary>
        public string EncryptionCheck { get; set; }
        /// <summary>
        /// 发卡方信息数据版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string AdminRegionCode { get; set; }
        /// <summary>
        /// 社会保障号码
        /// </summary>
        public string SocialSecurityNo { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>
        public string CardSBM { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 持卡人附属信息
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 人员类型标记
        /// </summary>
        public string GFVersion { get; set; }
        /// <summary>
        /// 发卡日期
        /// </summary>
        public string PutCardDate { get; set; }
        /// <summary>
        /// 卡有效期
        /// </summary>
        public string CardUseful { get; set; }
        /// <summary>
        /// 发卡机构
        /// </summary>
        public string PCNum { get; set; }
        /// <summary>
        /// 发卡机构终端编号
        /// </summary>
        public string PcDeviceNo { get; set; }
        /// <summary>
        /// 医疗证号
        /// </summary>
        public string MedicalCardNo { get; set; }
        /// <summary>
        /// 身份标识
        /// </summary>
        public string IdentityFlag { get; set; }
        /// <summary>
        /// 门特医师数量
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// 销售流水号
        /// </summary>
        public string SaleLSH { get; set; }
        /// <summary>
        /// Token from the electronic certificate check, kept alongside the physical card fields. It
        /// has no summary of its own, unlike every other member of this class. The class holds card
        /// password, PSAM number and encryption check values as plain strings. Any code that logs,
        /// serializes or copies this object carries those secrets with it. Dates such as issue date
        /// and validity are strings, so callers must parse them themselves and handle empty or
        /// malformed values. NumSigned is also a string despite describing a count.
        /// </summary>
        public string ecToken { get; set; }
    }
}
