/*
 * Internal wrapper nesting Data1302 under data; Data1302 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestB
    {
        public Data1302 data { get; set; }

    }


    public class Data1302
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
