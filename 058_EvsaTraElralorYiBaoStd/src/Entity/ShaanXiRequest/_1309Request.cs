/*
 * Internal wrapper nesting Data1309 under data; Data1309 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestH
    {
        public Data1309 data { get; set; }

    }

    public class Data1309
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
