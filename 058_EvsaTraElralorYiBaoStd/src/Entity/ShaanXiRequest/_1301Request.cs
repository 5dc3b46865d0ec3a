/*
 * Internal wrapper nesting Data1301 under data; Data1301 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestA
    {
        public Data1301 data { get; set; }
    }


    public class Data1301
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
