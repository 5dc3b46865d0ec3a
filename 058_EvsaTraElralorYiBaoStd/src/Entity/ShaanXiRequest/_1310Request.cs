/*
 * Internal wrapper nesting Data1310 under data; Data1310 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestI
    {
        public Data1310 data { get; set; }

    }

    public class Data1310
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
