/*
 * Internal wrapper nesting Data1307 under data; Data1307 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestF
    {
        public Data1307 data { get; set; }

    }

    public class Data1307
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
