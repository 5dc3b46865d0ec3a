/*
 * Wraps a Data3301 object under the data property as an archive request body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ArchiveRequest
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Data3301 data { get; set; }

    }
}
