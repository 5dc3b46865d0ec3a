/*
 * Wraps a FsUploadIn under fsUploadIn. The payload carries the file content as a raw byte array in
 * the property In, plus the file name and the institution code.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn { get; set; }
    }
    public class FsUploadIn
    {
        /// <summary>
        /// 文件内容
        /// </summary>
        public Byte[] In { get; set; }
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
