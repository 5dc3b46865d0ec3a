/*
 * Internal wrapper nesting Data1314 under data; Data1314 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestM
    {
        public Data1314 data { get; set; }

    }

    public class Data1314
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
