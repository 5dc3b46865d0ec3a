/*
 * Internal wrapper nesting Data1305 under data; Data1305 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestD
    {
        public Data1305 data { get; set; }

    }

    public class Data1305
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
