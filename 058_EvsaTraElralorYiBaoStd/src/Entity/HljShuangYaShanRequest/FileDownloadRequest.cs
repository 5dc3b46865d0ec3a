/*
 * Request body carrying only a file name, nested under a data member.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class FileDownloadRequest
    {
        public data9102 data { get; set; }
    }

    public class data9102
    {
        public string filename { get; set; }
    }
}
