/*
 * Defines value sets shared across the library: how request bodies are sent, how responses and
 * cookies are returned, reconciliation outcomes, regional access kinds and operation result codes.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std
{
    /// <summary>
    /// 网络请求方式
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// 字符串类型，参数格式：a=1&amp;b=2
        /// </summary>
        String,
        /// <summary>
        /// 字节类型，这时编码无效
        /// </summary>
        Byte,
        /// <summary>
        /// 传文件，参数为文件物理路径
        /// </summary>
        FilePath
    }

    /// <summary>
    /// 响应类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// No values are assigned, so String is 0 and Byte is 1, and default(ResultType) is String.
        /// </summary>
        String,
        Byte
    }

    /// <summary>
    /// 响应cookie类型
    /// </summary>
    public enum ResultCookieType
    {
        /// <summary>
        /// 字符串类型
        /// </summary>
        String,
        /// <summary>
        /// CookieCollection格式
        /// </summary>
        CookieCollection
    }

    /// <summary>
    /// Values step by ten, and 待处理 is 0, so an unset YbDZType reads as 待处理.
    /// </summary>
    public enum YbDZType
    {
        待处理 = 0,
        平账 = 10,
        中心多 = 20,
        机构多 = 30,
        不一致 = 40
    }

    /// <summary>
    /// No member is 0, so default(YbAccessType) matches no name here.
    /// </summary>
    public enum YbAccessType
    {
        内蒙古赤峰医保 = 1,
        内蒙古赤峰新医保 = 11,
        广东医保 = 2,
        山东医保 = 3,
        山西医保 = 13,
        河南医保 = 6,
        湖南医保 = 7,
        山东诊所 = 1004,
        内蒙古诊所医保 = 1003,
        广西医保 = 17,
        江苏医保 = 10,
        江西医保 = 9,
        湖北医保 = 14,
        云南医保 = 16,
        贵州医保 = 15,
        陕西医保 = 5,
        陕西诊所医保 = 1002,
        四川医保 = 8,
        黑龙江医保 = 12,
        甘肃医保 = 4,
        甘肃诊所 = 1005,
        北京医保 = 18,
        云南诊所医保 = 1006,
        山西诊所医保 = 1001
    }

    public enum YbReturnCode
    {
        /// <summary>
        /// These five names all equal 0, so comparing against any of them is the same test, and
        /// ToString of a success value yields only one of these names.
        /// </summary>
        成功 = 0,
        OK = 0,
        Suc = 0,
        SUCCESS = 0,
        Yb_Success = 0,
        销售列表没有医保药 = 1,
        预结算失败 = 2,
        结算失败 = 3,
        结算结果插入本地库失败 = 4,
        读医保卡失败 = 5,
        传入参数错误 = 6,
        结算撤销失败 = 7,
        没有要撤销的结算信息 = 8,
        医保读卡初始化失败 = 9,
        医保读卡初始化成功_但需要重启 = 10,
        获取人员信息失败 = 11,
        查询支付状态失败 = 12,
        结算超时 = 13,
        结算撤销超时 = 14,
        结算交易失败 = 15,
        结算交易已取消 = 16,
        销售药品超出限价 = 17,
        校验医保密码失败 = 18,
        修改医保密码失败 = 19,
        调用校验医保密码接口失败 = 20,
        调用修改医保密码接口失败 = 21,
        账户鉴权失败 = 22,
        身份认证失败 = 23,
        /// <summary>
        /// 错误 is 99, so the value range jumps from 23 to 99.
        /// </summary>
        错误 = 99
    }
}
