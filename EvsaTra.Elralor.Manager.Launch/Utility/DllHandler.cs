/*
 * Saves an object as encrypted JSON in a file beside the program and reads it back. SaveToFile
 * serializes and then encrypts with Secret.Encrypt3DES, and ReadByFile undoes both steps in
 * reverse order, so the two must stay paired.
 */
using System;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using Evsatra.Base.Utility;

namespace EvsaTra.Elralor.Manager.Launch.Utility
{
    /// <summary>
    /// 以加密文件保存对象（如启动配置 System.Lifec.yjl）：JSON 经 3DES 加密后写入程序目录下的文件
    /// </summary>
    public class DllHandler
    {
        public static T ReadByFile<T>(string fileName)
        {
            string text = File.ReadAllText(FullName(fileName), Encoding.UTF8);
            return new JavaScriptSerializer().Deserialize<T>(Secret.Decrypt3DES(text, ""));
        }

        public static void SaveToFile<T>(string fileName, T model)
        {
            string text = Secret.Encrypt3DES(new JavaScriptSerializer().Serialize(model), "");
            File.WriteAllText(FullName(fileName), text, Encoding.UTF8);
        }

        private static string FullName(string fileName)
        {
            // Relative names resolve against the program's base directory, not the current working
            // directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }
    }
}
