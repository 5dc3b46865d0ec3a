using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// One insurance card reading; every field is kept as a string, so dates and counts such as
    /// PutCardDate or NumSigned need parsing by the caller.
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 操作类型代码
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 卡结算类型
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// IC卡密码
        /// </summary>
        public string CardPwd { get; set; }
        /// <summary>
        /// PSAM号
        /// </summary>
        public string PSAMNo { get; set; }
        /// <summary>
        /// 发卡的“加密因子”
        /// </summary>
        public string CipherCheck { get; set; }
        /// <summary>
        /// 芯片版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 行政区划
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
        /// 芯片信息
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 广东版本标识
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
        /// 发卡批次号
        /// </summary>
        public string PCNum { get; set; }
        /// <summary>
        /// POS 号
        /// </summary>
        public string PosDeviceNo { get; set; }
        /// <summary>
        /// 医疗证号（联网卡）
        /// </summary>
        public string ReserveAccountNo { get; set; }
        /// <summary>
        /// 是否黑白卡
        /// </summary>
        public string IdentityFlag { get; set; }
        /// <summary>
        /// 	鉴证序列号（签到次数+1）
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// 卡交易流水号
        /// </summary>
        public string SaleLSH { get; set; }
        /// <summary>
        /// 人卡识别token
        /// </summary>
        public string ecToken { get; set; }
    }
}
