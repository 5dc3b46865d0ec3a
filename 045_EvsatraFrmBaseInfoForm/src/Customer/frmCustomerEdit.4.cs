/*
 * Downloads a file from a fixed image server into the local ImgFiles folder and records it as an
 * image row keyed by id and type. It also fills the customer name from a remote customer lookup.
 * SaveSuffixUrl calls DownSuffixUrl, which saves the download under a random name and reports the
 * result as a ResponseModel: "00" means success, with the local path in rows. SaveSuffixUrl then
 * renames the file to id_type plus its extension and adds the row, asking the user before it
 * removes an existing file or row.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
using Evsatra.Frm.BaseInfoForm.Supplier;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerEdit : frmEdit
    {
        #region 下载后缀路径
        /// <summary>
        /// 保存后缀路径
        /// </summary>
        /// <param name="url"></param>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool SaveSuffixUrl(string url, string id, string type)
        {
            if (string.IsNullOrWhiteSpace(id) || string.IsNullOrWhiteSpace(type)) return false;
            var result = DownSuffixUrl(url);
            // Any code other than "00" means the url was blank, the download threw, or no file was
            // written.
            if (result.errorCode != "00") return false;

            var localPath = result.rows.ToString();
            //文件是否下载成功
            if (!File.Exists(localPath)) return false;

            // For example, id "C01", type "2" and a downloaded "…abc.jpg" give "C01_2.jpg".
            var saveFileName = id + "_" + type + Path.GetExtension(localPath);
            var targetPath = Application.StartupPath + @"\ImgFiles\" + saveFileName;

            // Single quotes are doubled so each value stays inside its SQL string literal in the
            // filter.
            var imgCount = BLLSeller.GetImgCount(" OrdID='" + id.Replace("'", "''") + "' AND Type='" + type.Replace("'", "''") + "'");

            // If both the file and the row exist, the user is asked to replace them. If only one
            // exists, the pair is out of step, and the user is asked to clear the leftover.
            // Declining either prompt returns false.
            if (File.Exists(targetPath) && imgCount > 0)
            {
                if (!CommonUtil.ShowQuestion("该工商营业执照证已存在，是否以新的证？")) return false;
                File.Delete(targetPath);
                BLLSeller.DeleteImg(id, type);
            }
            else if (File.Exists(targetPath) || imgCount > 0)
            {
                if (!CommonUtil.ShowQuestion("该证由于人为原因或者突发情况造成文件信息丢失，是否清除信息？")) return false;
                if (File.Exists(targetPath)) File.Delete(targetPath);
                if (imgCount > 0) BLLSeller.DeleteImg(id, type);
            }

            var fileInfo = new FileInfo(localPath);
            // The deletions above matter here, because FileInfo.MoveTo throws when the destination
            // already exists.
            fileInfo.MoveTo(targetPath);
            if (!File.Exists(targetPath)) return false;
            var newImg = new JXC_S_ImgFiles
            {
                OrdID = id,
                Type = type,
                FileName = saveFileName
            };
            return BLLSeller.AddImgFile(newImg);
        }
        /// <summary>
        /// 下载服务器保存路径
        /// </summary>
        /// <param name="url">需要下载的路径</param>
        /// <returns></returns>
        public ResponseModel DownSuffixUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return new ResponseModel("99", "当前的地址无效!");
            //当前临时目录
            var localPath = Application.StartupPath + @"\ImgFiles";
            if (!Directory.Exists(localPath)) Directory.CreateDirectory(localPath);

            // The GUID "n" format gives 32 hex digits with no hyphens. This keeps temporary names
            // from clashing with each other or with the id_type files in the same folder.
            var localPathFile = Path.Combine(localPath, $"{Guid.NewGuid():n}{QueryFileExtent(url)}");
            using (var webClient = new WebClient())
            {
                try
                {
                    webClient.DownloadFile("http://img.files.example/" + url, localPathFile);
                }
                catch (Exception ex)
                {
                    // Exceptions are turned into code "99" with their message, so callers only
                    // need to check errorCode.
                    return new ResponseModel("99", ex.Message);
                }
            }
            //验证文件是否下载成功
            if (!File.Exists(localPathFile)) return new ResponseModel("99", "网络下载失败");
            return new ResponseModel("00", "网络下载成功")
            {
                rows = localPathFile
            };
        }
        private string QueryFileExtent(string aFile)
        {
            if (string.IsNullOrWhiteSpace(aFile)) return null;
            var dotIndex = aFile.LastIndexOf(".", StringComparison.Ordinal);
            // For example, "a/b.png" gives ".png", and a url without a dot gives an empty
            // extension.
            return dotIndex < 0 ? string.Empty : aFile.Substring(dotIndex, aFile.Length - dotIndex);
        }
        #endregion
        #region 远程查询
        /// <summary>
        /// 远程查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoteQuery_Click(object sender, EventArgs e)
        {
            // The current trimmed name is the initial query. On selection, the callback shows the
            // chosen name, keeps its guid in Tag, copies the name to the short name, and moves
            // focus there.
            using (var frmR = new FrmRemoteCustomerSelect(txtBName.Text.Trim(), (cusGuid, cusName) =>
            {
                this.txtBName.Text = cusName;
                this.txtBName.Tag = cusGuid;
                txtBShortName.Text = cusName;
                CommonUtil.SetControlFocus(txtBShortName);
            }, false))
            {
                frmR.ShowDialog(this);
            }
        }
        #endregion

        private void txtBName_TextChanged(object sender, EventArgs e)
        {

        }



    }
}
