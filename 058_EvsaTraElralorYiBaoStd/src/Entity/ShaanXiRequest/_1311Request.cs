/*
 * Internal wrapper nesting Data1311 under data; Data1311 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestJ
    {
        public Data1311 data { get; set; }
    }

    public class Data1311
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
