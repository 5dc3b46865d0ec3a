/*
 * Serves the startup upgrade scripts as text, with each property reading an embedded SQL resource
 * through GetScript. Nothing is cached: every property access opens the resource and reads it in
 * full again.
 */
using System.IO;
using System.Reflection;

namespace EvsaTra.Base.TSQL.Properties
{
    /// <summary>
    /// 启动时执行的升级脚本（TableTSQL.TableExistsCheck 使用）。
    /// Each script is the embedded text file of the same name beside this class.
    /// </summary>
    internal class Resources
    {
        internal static string AppStartExecute
        {
            get { return GetScript("AppStartExecute"); }
        }

        internal static string AppStartExecuteYB
        {
            get { return GetScript("AppStartExecuteYB"); }
        }

        internal static string AppStartExecuteLS
        {
            get { return GetScript("AppStartExecuteLS"); }
        }

        internal static string ColumnModify
        {
            get { return GetScript("ColumnModify"); }
        }

        internal static string KeyValueTableCreate
        {
            get { return GetScript("KeyValueTableCreate"); }
        }

        internal static string SMSHistory
        {
            get { return GetScript("SMSHistory"); }
        }

        internal static string TableAddForeignKey
        {
            get { return GetScript("TableAddForeignKey"); }
        }

        private static string GetScript(string name)
        {
            // The manifest name is the namespace prefix, the script name and .sql, so a property
            // only works when a resource with exactly that name is embedded; if none is, the
            // stream is null and the StreamReader constructor throws.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("EvsaTra.Base.TSQL.Properties." + name + ".sql"))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
