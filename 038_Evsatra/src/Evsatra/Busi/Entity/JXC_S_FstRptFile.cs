/*
 * Describes one file attached to a loss report: type, name, URL, a state flag and a file number,
 * with an ID filled at construction.
 */
using System.Web;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 单据报损上报文件实体
    /// </summary>
    public class JXC_S_FstRptFile
    {
        /// <summary>
        /// The initialiser calls CommonUtil.CreateGUID once for every new instance, so ID holds
        /// that value before any setter runs; assigning ID replaces it.
        /// </summary>
        private string _id = CommonUtil.CreateGUID();
        private string _filetype;
        private string _filename;
        private string _fileurl;
        private bool _state;
        private string _fileno;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string FileType
        {
            get { return _filetype; }
            set { _filetype = value; }
        }

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string FileUrl
        {
            get { return _fileurl; }
            set { _fileurl = value; }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string FileNo
        {
            get { return _fileno; }
            set { _fileno = value; }
        }
    }
}
