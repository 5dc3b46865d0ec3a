/*
 * Wraps a fsDownloadIn9102 under fsDownloadIn. That payload names a file by its query number and
 * file name, together with the institution code, all as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class FileDownloadRequest
    {
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }
    public class fsDownloadIn9102
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 定点医药机构代码
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
