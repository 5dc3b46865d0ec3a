/*
 * Uploads local files to an FTP directory and asks the server for a file's size. The constructor
 * normalizes the server and directory into one base URI, and each operation builds a new
 * single-use request from that URI plus a file name. Errors are logged and turned into false or 0
 * instead of being thrown.
 */
using System;
using System.IO;
using System.Net;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// FTP 上传
    /// </summary>
    public class FtpWeb
    {
        /// <summary>
        /// Always ends with "/", so a file name can be appended directly.
        /// </summary>
        private readonly string ftpURI;
        private readonly string ftpUserID;
        private readonly string ftpPassword;

        /// <param name="ftpServerIP">服务器地址（可带 ftp://）</param>
        /// <param name="ftpRemotePath">服务器上的目录，可为空</param>
        public FtpWeb(string ftpServerIP, string ftpRemotePath, string ftpUserID, string ftpPassword)
        {
            string server = (ftpServerIP ?? "").Trim().TrimEnd('/');
            if (!server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                server = "ftp://" + server;
            }
            string path = (ftpRemotePath ?? "").Trim('/', '\\', ' ');
            this.ftpURI = server + "/" + (path.Length > 0 ? path + "/" : "");
            this.ftpUserID = ftpUserID;
            this.ftpPassword = ftpPassword;
        }

        private FtpWebRequest CreateRequest(string fileName, string method)
        {
            // fileName is appended unescaped, so it must be a plain name relative to the base
            // directory.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ftpURI + fileName));
            request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            request.Method = method;
            // Binary mode sends the bytes unchanged, with no line-ending translation.
            request.UseBinary = true;
            // KeepAlive false closes the connection after each request, since no request is
            // reused.
            request.KeepAlive = false;
            return request;
        }

        /// <summary>
        /// 上传文件，newName 为空时用本地文件名；成功返回true
        /// </summary>
        public bool Upload(string filename, string newName = "")
        {
            // FileInfo is built outside the try, so an invalid path throws to the caller; a
            // missing file fails inside the try at fileInf.Length and returns false.
            FileInfo fileInf = new FileInfo(filename);
            string remoteName = string.IsNullOrEmpty(newName) ? fileInf.Name : newName;
            try
            {
                FtpWebRequest request = CreateRequest(remoteName, WebRequestMethods.Ftp.UploadFile);
                request.ContentLength = fileInf.Length;
                using (FileStream fs = fileInf.OpenRead())
                using (Stream strm = request.GetRequestStream())
                {
                    fs.CopyTo(strm);
                }
                // The response is requested only after the upload stream is closed; getting it
                // completes the transfer and raises server errors as exceptions.
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("FtpWeb.Upload", "上传文件失败：" + filename, ex);
                return false;
            }
        }

        /// <summary>
        /// 服务器上同名文件的大小，取不到时返回0
        /// </summary>
        public long GetFileSize(string filename)
        {
            try
            {
                // Only the file-name part is sent, so a local path asks about the same-named file
                // in the remote directory.
                FtpWebRequest request = CreateRequest(Path.GetFileName(filename), WebRequestMethods.Ftp.GetFileSize);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    return response.ContentLength;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("FtpWeb.GetFileSize", "获取文件大小失败：" + filename, ex);
                // A failure returns 0, which cannot be told apart from an empty file.
                return 0;
            }
        }
    }
}
