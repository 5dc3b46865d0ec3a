using com.his.dll.fingerPrint;
using System.Collections.Generic;
using com.his.dll.AppFingerPrint.Entity;

namespace com.his.dll.AppFingerPrint
{
    /// <summary>
    /// Application-wide shared state held in static fields. isStart begins as true.
    /// </summary>
    class commom
    {
        /// <summary>
        /// WebService 模块对象
        /// </summary>
        public static WebService webservice;
        /// <summary>
        /// 手指数据集
        /// </summary>
        public static List<FingerUser> userList;
        /// <summary>
        /// FingerprintRecord 模块对象
        /// </summary>
        public static FingerprintRecord fd;
        /// <summary>
        /// 是否开启读取
        /// </summary>
        public static bool isStart = true;

    }
}
