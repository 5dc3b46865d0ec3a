using System;
using System.Windows.Forms;
using EvsaTra.Elralor.Sync.Util;

namespace EvsaTra.Elralor.YiBao.Std.Util
{
    /// <summary>
    /// 医保模块的日志与错误提示：writes to the module's log4net logs (LogHelper) and, when asked,
    /// shows the message.
    /// </summary>
    public static class ErrorHandler
    {
        public static void Info(string message)
        {
            LogHelper.Info(message);
        }

        public static void Error(string message, Exception ex = null, bool isAlert = true)
        {
            LogHelper.Error(ex == null ? message : message + Environment.NewLine + ex);
            if (isAlert)
                MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void LogError(string moduleName, string message, Exception ex = null, bool isAlert = false)
        {
            Error("[" + moduleName + "]" + message, ex, isAlert);
        }

        /// <summary>
        /// Like LogError, with the name of the log the caller files it under.
        /// </summary>
        public static void LogWrite(string moduleName, string fileName, string message, Exception ex = null, bool isAlert = false)
        {
            Error("[" + moduleName + "][" + fileName + "]" + message, ex, isAlert);
        }
    }
}
