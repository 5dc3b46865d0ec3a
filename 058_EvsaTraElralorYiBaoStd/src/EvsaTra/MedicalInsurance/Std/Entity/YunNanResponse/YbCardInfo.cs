using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    /// <summary>
    /// Card or QR code reading state, carried from the read through to settlement.
    /// </summary>
    public class YbCardInfo
    {
        /// <summary>
        /// 读取类型 1，
        /// 5：二维码
        /// </summary>
        public string OperCardType { get; set; }
        /// <summary>
        /// 结算类型 1:门诊
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        ///卡密码
        /// </summary>   
        public string CardPwd { get; set; }
        /// <summary>
        ///Psam 卡号
        /// </summary>   
        public string PSAMNo { get; set; }
        /// <summary>
        /// 校验员姓名
        /// </summary>
        public string JMYZ { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 行政区划代码
        /// </summary>
        public string XZQHDM { get; set; }
        /// <summary>
        /// 社会保障号码
        /// 医保个人编号
        /// </summary>
        public string SHBZHM { get; set; }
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
        /// 卡服务信息
        /// </summary>
        public string CardFWXX { get; set; }
        /// <summary>
        /// 国家版本号
        /// </summary>
        public string GFVersion { get; set; }
        /// <summary>
        /// 发卡时间
        /// </summary>
        public string PutCardDate { get; set; }
        /// <summary>
        /// 卡有效期
        /// </summary>
        public string CardUseful { get; set; }
        /// <summary>
        /// 平台单据号
        /// </summary>
        public string PCNum { get; set; }
        /// <summary>
        /// 平台终端编码
        /// </summary>
        public string PCDEVNO { get; set; }
        /// <summary>
        /// 医疗证号
        /// </summary>
        public string YLZH { get; set; }


        /// <summary>
        /// 是否闪读
        /// </summary>
        public string SFBS { get; set; }

        /// <summary>
        /// 社保第二卡号(挂号员卡号)
        /// </summary>
        public string NumSigned { get; set; }
        /// <summary>
        /// Sale serial number for the settlement built on this card read.
        /// </summary>
        public string SaleLSH { get; set; }
        /// <summary>
        /// 二维码获取个人信息令牌
        /// </summary>
        public string ecToken { get; set; }
    }
}
