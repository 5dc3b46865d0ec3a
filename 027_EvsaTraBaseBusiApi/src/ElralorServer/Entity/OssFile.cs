/*
 * Holds one stored file's metadata: identifier, order and type codes, file name, URL, company code
 * and creation time, all as plain settable properties.
 */
using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// 文件表
    /// </summary>
    public class OssFile
    {
        public string ID { get; set; }

        public string OrdId { get; set; }

        public string FileType { get; set; }

        public string SpeCode { get; set; }

        public string FileName { get; set; }

        public string FileUrl { get; set; }

        public string CorpCode { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
