/*
 * Internal wrapper nesting Data1308 under data; Data1308 is public and holds one ver string, null
 * until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestG
    {
        public Data1308 data { get; set; }
    }


    public class Data1308
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
