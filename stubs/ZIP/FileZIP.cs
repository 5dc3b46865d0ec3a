// Stand-in for the ZIP helper library (ZIP.FileZIP), not served by any registry: packs one file
// into a new zip archive, with System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace ZIP
{
    public static class FileZIP
    {
        /// <summary>
        /// Zips fileToZip into zipedFile (replaced if present). On failure returns false with the
        /// reason in errorInfo.
        /// </summary>
        public static bool ZipFile(string fileToZip, string zipedFile, ref string errorInfo)
        {
            try
            {
                if (!File.Exists(fileToZip))
                {
                    errorInfo = "文件不存在：" + fileToZip;
                    return false;
                }
                if (File.Exists(zipedFile))
                    File.Delete(zipedFile);
                using (ZipArchive archive = System.IO.Compression.ZipFile.Open(zipedFile, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(fileToZip, Path.GetFileName(fileToZip));
                }
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }
    }
}
