/*
 * Extracts a whole zip archive into a folder through FastZip. Null filters mean every entry is
 * extracted, no confirmation callback is used, entry times are restored, and Overwrite.Never
 * leaves existing files untouched.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace EvsaTra.Elralor.Manager.Launch.Utility
{
    /// <summary>
    /// 解压文件包
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 把 zipFile 解压到 targetDir（不存在则创建），password 为空表示无密码，overWrite 决定是否覆盖已有文件
        /// </summary>
        public static void UnZip(string zipFile, string targetDir, string password, bool overWrite)
        {
            FastZip zip = new FastZip();
            if (!string.IsNullOrEmpty(password))
            {
                zip.Password = password;
            }
            zip.ExtractZip(zipFile, targetDir, overWrite ? FastZip.Overwrite.Always : FastZip.Overwrite.Never, null, null, null, true);
        }
    }
}
