using System.IO;
using Newtonsoft.Json;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 本地JSON文件: a value written as JSON to a file (YunBackUpRemind keeps its "don't remind" time so)
    /// </summary>
    public static class FileWebHandler
    {
        public static void SaveJsonFile(object value, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, JsonConvert.SerializeObject(value));
        }
    }
}
