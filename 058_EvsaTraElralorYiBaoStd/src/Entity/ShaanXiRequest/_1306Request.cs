/*
 * Internal wrapper whose data property is typed Data1305; the public Data1306 class declared here
 * holds one ver string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestE
    {
        public Data1305 data { get; set; }

    }

    public class Data1306
    {
        /// <summary>
        /// 医药机构目录版本号
        /// </summary>
        public string ver { get; set; }

    }
}
