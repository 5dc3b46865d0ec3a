/*
 * Internal wrapper nesting Data1303 under data; Data1303 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestC
    {
        public Data1303 data { get; set; }
    }

    public class Data1303
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
