/*
 * Internal wrapper nesting Data1313 under data; Data1313 is public and holds one ver string, which
 * stays null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestL
    {
        public Data1313 data { get; set; }
        
    }

    public class Data1313
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }
    }
}
