/*
 * Wraps a Data3302 object under the data property as an archive query body.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ArchiveQueryRequest
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Data3302 data { get; set; }
    }
}
