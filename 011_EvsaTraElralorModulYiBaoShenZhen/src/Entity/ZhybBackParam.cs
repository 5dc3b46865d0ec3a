using Newtonsoft.Json;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    /// <summary>
    /// 窗口通用返回类
    /// </summary>
    public class ZhybBackParam
    {
        /// <summary>
        /// 是否查询成功，提示异常校验，不影响状态0成功1失败
        /// </summary>
        public string success { get; set; }
        /// <summary>
        /// 是否打开窗口0 否 1 是
        /// </summary>
        public string is_open_window { get; set; }
        /// <summary>
        /// 窗口打开方式（0：弹窗，1：新窗口）默认为0
        /// </summary>
        public string window_open_way { get; set; }
        /// <summary>
        /// 窗口大小 0：小窗口，1：中窗口，2：大窗口，3：全屏
        /// </summary>
        public string window_size { get; set; }
        /// <summary>
        /// 窗口需要的URL地址
        /// </summary>
        public string window_url { get; set; }
        /// <summary>
        /// 响应码
        /// </summary>
        public string error_code { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string error_msg { get; set; }
        /// <summary>
        /// 流水编号
        /// </summary>
        public string tran_serial_no { get; set; }
        /// <summary>
        /// 出参业务数据域
        /// </summary>
        public object result { get; set; }
    }

}
