/*
 * Checks that ErrorHandler.LogWrite appends to a file named after its second argument in the logs
 * folder under Application.StartupPath. Each call adds its module, the message after its label and
 * the exception's Message on a new line after its label, in call order. A Guid-based name gives
 * each run a fresh file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Evsatra.Tests
{
    public class ErrorHandlerTests
    {
        private static string LogPath(string name)
        {
            return Application.StartupPath + "\\logs" + "\\" + name + ".log";
        }

        [Fact]
        public void LogWriteAppendsModuleAndMessageToNamedLog()
        {
            string name = "T" + Guid.NewGuid().ToString("N");
            EvsaTra.Elralor.Resource.ErrorHandler.LogWrite("模块A", name, "第一条", null, false);
            EvsaTra.Elralor.Resource.ErrorHandler.LogWrite("模块B", name, "第二条", new InvalidOperationException("坏了"), false);
            string text = File.ReadAllText(LogPath(name));
            Assert.Contains("模块A", text);
            Assert.Contains("错误提示：第二条", text);
            Assert.Contains("异常信息：\r\n坏了", text);
            Assert.True(text.IndexOf("第一条") < text.IndexOf("第二条"));
        }
    }
}
