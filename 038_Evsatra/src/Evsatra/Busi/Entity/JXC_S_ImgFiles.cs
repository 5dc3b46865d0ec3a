/*
 * Describes one image file linked to a document, holding the order ID, a type, the file name and a
 * special code, with an ID filled from CommonUtil.CreateGUID when each instance is created.
 */
using System;
using System.Web;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 单据影像文件实体
    /// </summary>
    public class JXC_S_ImgFiles
    {
        private string _id =CommonUtil.CreateGUID();
        private string _ordid;
        private string _type;
        private string _filename;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Links the image to its document by a string; nothing here checks that the order exists.
        /// </summary>
        public string OrdID
        {
            get { return _ordid; }
            set { _ordid = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// 特殊编码
        /// </summary>
        public string SpeCode { get; set; }
    }
}
