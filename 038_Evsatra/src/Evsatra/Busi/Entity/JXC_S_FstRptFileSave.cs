/*
 * Carries the fields saved when a report file is uploaded: type and URL, plus an ID that the field
 * initialiser takes from CommonUtil.CreateGUID for each new instance.
 */
using System.Web;
using Evsatra.Base.Utility;

//保存参数 上传
namespace Evsatra.Busi.Entity
{
    public class JXC_S_FstRptFileSave
    {
        private string _id = CommonUtil.CreateGUID();
        private string _filetype;
        
        private string _fileurl;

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

        public string FileUrl
        {
            get { return _fileurl; }
            set { _fileurl = value; }
        }
    }
}
