using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// JSON 序列化帮助类
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 对象序列化为JSON，时间按 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string JsonSerializer<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj, new ChinaDateTimeConverter());
        }

        /// <summary>
        /// 时间按 yyyy-MM-dd HH:mm:ss 读写
        /// </summary>
        public class ChinaDateTimeConverter : IsoDateTimeConverter
        {
            public ChinaDateTimeConverter()
            {
                DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            }
        }
    }
}
