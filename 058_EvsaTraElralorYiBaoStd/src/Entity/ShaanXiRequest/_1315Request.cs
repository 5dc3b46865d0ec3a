/*
 * Internal wrapper nesting Data1315 under data; Data1315 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestN
    {
        public Data1315 data { get; set; }

    }

    public class Data1315
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }

    }
}
