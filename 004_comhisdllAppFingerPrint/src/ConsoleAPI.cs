/*
 * Opens, writes to and releases a Win32 console window through kernel32's AllocConsole and
 * FreeConsole. The bool results of both native calls are discarded, so a failed allocation or
 * release goes unnoticed by callers.
 */
using System;
using System.Runtime.InteropServices;

namespace com.his.dll.AppFingerPrint
{
    class ConsoleAPI
    {
        #region 引用系统命令行程序API

        /// <summary>
        /// 分配控制台
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        /// <summary>
        /// 释放命令行窗口
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool FreeConsole();

        #endregion


        /// <summary>
        /// 展示控制台
        /// </summary>
        public static void ShowConsole()
        {
            // AllocConsole returns false when the process already owns a console; that result is
            // dropped here.
            AllocConsole();
        }

        /// <summary>
        /// 关闭控制台
        /// </summary>
        public static void CloseConsole()
        {
            FreeConsole();
        }

        /// <summary>
        /// 打印信息到控制台
        /// </summary>
        /// <param name="obj"></param>
        public static void WriteLine(object obj)
        {
            // A dashed separator goes before every object so that consecutive log entries stay
            // visually apart.
            Console.WriteLine("-----------------------------");
            Console.WriteLine(obj);
        }
    }
}
