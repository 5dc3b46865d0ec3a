/*
 * Upload reply in which Data holds the setl_list_id string sent back by the service.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 清单信息上传 成功
    /// </summary>
    public class _4101Response
    {
        public Data4101 Data { get; set; }
    }

    public class Data4101
    {
        public string setl_list_id { get; set; }
    }
}
