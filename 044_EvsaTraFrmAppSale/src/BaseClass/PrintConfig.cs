using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 打印配置类
    /// </summary>
    public static class PrintConfig
    {
        /// <summary>
        /// 打印模板基本路径
        /// </summary>
        public static String PrintTemp
        {
            get;set;
        }
        /// <summary>
        /// 默认打印机名称
        /// </summary>
        public static String PrintDrive 
        {
            get;set;
        }

        /// <summary>
        /// 处方打印机名称
        /// </summary>
        public static String PrintOrderDrive
        {
            get; set;
        }

        /// <summary>
        /// 出渠药品处方打印机机名
        /// </summary>
        public static String OutRcpPrintMachineName
        {
            get; set;
        }
    }
}
