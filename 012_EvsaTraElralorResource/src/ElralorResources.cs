/*
 * Builds and reads a file-based .NET resource set. When asked, the constructor writes one text
 * entry and every file in the image folder into a .resources file. It then opens a ResourceManager
 * over the same base name, so the two getters look entries up by key. Failures are logged through
 * ErrorHandler.LogError, not thrown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;

namespace EvsaTra.Elralor.Resource
{
    public class ElralorResources
    {
        /// <summary>
        /// 资源文件名
        /// </summary>
        public string ResourceName { get; private set; }= "ElralorResource";
        public ResourceManager rm;
        private IResourceWriter rw = null;
        /// <summary>
        /// 图图片路径
        /// </summary>
        private  string imgPath = "../EvsaTra.Elralor.Resource/Imgs/";
        public ElralorResources(bool IsCreateResource = false, string ResourcePath = "")
        {
            // A blank or whitespace ResourcePath keeps the default image folder.
            if (!string.IsNullOrWhiteSpace(ResourcePath))
            {
                imgPath = ResourcePath;
            }
            if (IsCreateResource)
            {
                CreateResource();
            }
            // Runs after CreateResource, so when a build is requested the manager opens the file
            // just written.
            CreateManager();
        }

        private void CreateResource()
        {
            try
            {
                // The inner methods catch their own errors, so a failed text or image entry still
                // reaches Close, and the file keeps whatever was added.
                rw = new ResourceWriter(ResourceName + ".resources");
                AddFieldResource();
                AddImageResource();
                rw.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("AddFieldResource", "创建资源文件失败", ex, false);
            }
        }
        private void CreateManager()
        {
            rm = ResourceManager.CreateFileBasedResourceManager(ResourceName, "", null);
        }
        private void AddFieldResource()
        {
            try
            {
                rw.AddResource("elralor_system_name", "药精灵智慧药房管理系统");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("AddFieldResource", "写入文字资源失败", ex, false);
            }
        }
        private void AddImageResource()
        {
            try
            {
                // Creating a missing folder lets GetFiles return an empty array instead of
                // throwing, which leaves a resource set holding only the text entry.
                if (!Directory.Exists(imgPath))
                {
                    Directory.CreateDirectory(imgPath);
                }
                DirectoryInfo folder = new DirectoryInfo(imgPath);
                FileInfo[] files = folder.GetFiles();
                // Each file is keyed by its name with extension. A file that Image.FromFile cannot
                // load throws and ends the loop, and images added earlier are kept.
                foreach (FileInfo file in files)
                {
                    rw.AddResource(file.Name, System.Drawing.Image.FromFile(file.FullName));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("AddImageResource", "写入图片资源失败", ex, false);
            }
        }
        public Image GetImageResource(string name)
        {
            Image img = null;
            try
            {
                object sImage = rm.GetObject(name);
                if (sImage != null)
                {
                    // A stored entry that is not an Image yields null, the same as a missing key
                    // or a lookup error.
                    img = sImage as Image;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("GetImageResource", "获取图片资源失败", ex, false);
            }
            return img;
        }
        public string GetFieldResource(string name)
        {
            try
            {
                object sText = rm.GetObject(name);
                if (sText != null)
                {
                    return sText.ToString();
                }
                // A missing key returns null, while a lookup failure is logged and returns an
                // empty string, so callers can tell the two apart.
                return null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("GetFieldResource", "获取文字资源失败", ex, false);
                return string.Empty;
            }
        }
    }
}
