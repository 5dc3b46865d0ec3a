namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    using System;

    /// <summary>
    /// 医保电子凭证标准卡信息
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 写卡类型之1个人应用和密钥写4个人应用和密钥写22KEY之16卡基本信息写
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 售卡之1售卡状态
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string CardPwd { get; set; }
        /// <summary>
        /// PSAM卡号
        /// </summary>
        public string PSAMNo { get; set; }
        /// <summary>
        /// 加密因子
        /// </summary>
        public string EncryptionVerification { get; set; }
        /// <summary>
        /// 应用版本号1
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 交易地行政区划代码
        /// </summary>
        public string AdminDivisionCode { get; set; }
        /// <summary>
        /// 发卡机构标识号码
        /// </summary>
        public string SocialSecurityNumber { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 电子社保卡识别码
        /// </summary>
        public string CardSBM { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 所持卡附属信息
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 国家规范版本1
        /// </summary>
        public string GFVersion { get; set; }
        /// <summary>
        /// 领卡日期
        /// </summary>
        public string PutCardDate { get; set; }
        /// <summary>
        /// 卡有效期8
        /// </summary>
        public string CardUseful { get; set; }
        /// <summary>
        /// PC分类号
        /// </summary>
        public string PCNum { get; set; }
        /// <summary>
        /// PC设备号
        /// </summary>
        public string PCDEVNO { get; set; }
        /// <summary>
        /// 样例账号4
        /// </summary>
        public string YLZH { get; set; }
        /// <summary>
        /// 实发部署8
        /// </summary>
        public string SFBS { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// 售卡流水号
        /// </summary>
        public string SaleLSH { get; set; }
        /// <summary>
        /// 凭证信息
        /// </summary>
        public string ecToken { get; set; }
        /// <summary>
        /// 就医凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
    }
}
