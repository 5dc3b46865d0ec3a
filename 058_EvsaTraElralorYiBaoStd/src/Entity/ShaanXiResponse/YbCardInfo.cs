using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    /// <summary>
    /// Card fields are all held as strings, including dates and numbers, so nothing is parsed or
    /// checked here. PutCardDate and CardUseful keep the card's own text format. CardPwd and
    /// EncryptionVerification hold card secrets as plain strings, so they must be kept out of logs
    /// and any serialized output. CardNo is both the card number and the personal number, so code
    /// that looks a person up by either uses the same value.
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 卡类别
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 售卡方式
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 卡密码
        /// </summary> 
        public string CardPwd { get; set; }
        /// <summary>
        /// PSAM卡终端编号
        /// </summary>
        public string PsamNo { get; set; }
        /// <summary>
        /// 校验值
        /// </summary>
        public string EncryptionVerification { get; set; }
        /// <summary>
        /// 换版卡格式版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string AdminDivisionCode { get; set; }
        /// <summary>
        /// 社会保障号码
        /// </summary>
        public string SocialSecurityNo { get; set; }
        /// <summary>
        /// 卡号 - 个人编号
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
        /// 卡附属信息
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 国家标准卡格式
        /// </summary>
        public string GFVersion { get; set; }
        /// <summary>
        /// 发卡日期
        /// </summary>
        public string PutCardDate { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string CardUseful { get; set; }
         
        /// <summary>
        /// PC机号
        /// </summary>
        public string PCNum { get; set; }
       
        /// <summary>
        /// PC机身份证读卡器编号
        /// </summary>
        public string TerminalDeviceNo { get; set; }
      
        /// <summary>
        /// 医疗证号
        /// </summary>
        public string HealthAccountNo { get; set; }
        /// <summary>
        /// 社服标识
        /// </summary>
        public string IdentityFlag { get; set; }
        /// <summary>
        /// 签发号
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// 售卡流水号
        /// </summary>
        public string SaleLSH { get; set; }
    }
}
