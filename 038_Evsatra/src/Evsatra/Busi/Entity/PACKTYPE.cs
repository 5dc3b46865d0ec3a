using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Values are consecutive codes, not single bits, so combining them with | gives meaningless
    /// results.
    /// </summary>
    [Flags]
    public enum PACKTYPE
    {
        /// <summary>
        /// 服务器返回值
        /// </summary>
        LOGONRES = 1001,
        LoadData = 1002,//加载所有数据
        LoadDataSale = 1003,//加载所有需要发货数据
        LOGON = 1004,//登记
        //电子监管平台售票
        WELNELIASale = 1005,
        //发送电子监管码
        WELNELIASale2 = 1006,
        // 服务端回包：包类型即回包对象的类型码
        LOGON_s = LOGONRES,
        HOSTQUERYYCLSALE2_s = WELNELIASale2
    }
}
