using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    /// <summary>
    /// 已有标识 (UcCorpInfoAllEdit): FrmDownLoadInfo, which also takes the remote registration code in place of the
    /// SMS code; IsDownLoad tells whether the company's record was taken down (Model).
    /// </summary>
    public class FrmDownLoadInfoN : FrmDownLoadInfo
    {
        public FrmDownLoadInfoN(string generalRegQCode)
        {
            this.GeneralRegQCode = generalRegQCode ?? string.Empty;
        }

        /// <summary>企业信息已下载</summary>
        public bool IsDownLoad
        {
            get { return this.DialogResult == DialogResult.OK; }
        }
    }
}
