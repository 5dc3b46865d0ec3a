using System;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 深圳医保交易数据类
    /// </summary>
    public class TransData<T>
    {
        /// <summary>
        /// 交易体
        /// </summary>
        public T transBody { get; set; }
        /// <summary>
        /// 交易时间
        /// 格式：yyyyMMddHHmmss:fff
        /// </summary>
        public string transTime { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss:fff");
        /// <summary>
        /// 交易代码
        /// </summary>
        public string transType { get; set; } = "";
        /// <summary>
        /// 交易结果编码
        /// </summary>
        public string transReturnCode { get; set; } = "";
        /// <summary>
        /// 交易结果描述
        /// </summary>
        public string transReturnMessage { get; set; } = "";
        /// <summary>
        /// 交易版本
        /// </summary>
        public string transVersion { get; set; } = "";
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string serialNumber { get; set; } = "";
        /// <summary>
        /// 医保区域编码
        /// </summary>
        public string cardArea { get; set; } = SzybConfig.AreaCode;
        /// <summary>
        /// 医院编码
        /// </summary>
        public string hospitalCode { get; set; } = SzybConfig.HospitalCode;
        /// <summary>
        /// 操作人编码
        /// </summary>
        public string operatorCode { get; set; } = SzybConfig.OperatorCode;
        /// <summary>
        /// 操作员名字
        /// </summary>
        public string operatorName { get; set; } = SzybConfig.OperatorName;
        /// <summary>
        /// 操作员密码
        /// </summary>
        public string operatorPass { get; set; } = SzybConfig.OperatorPass;
        /// <summary>
        /// 交易通道代码
        /// </summary>
        public string transChannel { get; set; } = "";
        /// <summary>
        /// 校验码
        /// </summary>
        public string verifyCode { get; set; } = "";
        /// <summary>
        /// 用于传输一些不通的设备编码等信息
        /// </summary>
        public string extendDeviceId { get; set; } = "";
        /// <summary>
        /// 用于传输一些不通的用户ID等信息
        /// </summary>
        public string extendUserId { get; set; } = "";
        /// <summary>
        /// 用于传输一些不通的流水号等信息
        /// </summary>
        public string extendSerialNumber { get; set; } = "";
    }
}
