/*
 * Keeps process-wide settings in one lazily created instance, mainly ConnStr, which SqlSugarHelper
 * reads when it builds its database client. It also imports a native function from a DLL that
 * returns an int.
 */
using System.Runtime.InteropServices;

namespace EvsaTra.Elralor.Wpf.Win
{
    public class Global
    {
        private static Global _instance;

        /// <summary>
        /// 启动宝维接口
        /// </summary>
        /// <returns></returns>
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();

        public static Global Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new Global();
                return _instance;
            }
        }
        private Global()
        {
        }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnStr { get; set; }

        
    }
}
