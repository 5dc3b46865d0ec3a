/*
 * Describes an update manifest: UpdateInfo names the program and its version and holds one
 * PackageInfo per file package, and each package says which UpdateMethod applies to it. Packages
 * starts as an empty list, so a manifest with no packages iterates as zero.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Manager.Launch
{
    /// <summary>
    /// 升级描述文件 update.xml：主程序名称、版本和各文件包
    /// </summary>
    public class UpdateInfo
    {
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public List<PackageInfo> Packages { get; set; } = new List<PackageInfo>();
    }

    /// <summary>
    /// 一个文件包：目标文件（相对程序目录）、压缩包名、文件版本、压缩包MD5、更新方式
    /// </summary>
    public class PackageInfo
    {
        public string FilePath { get; set; }
        public string PackageName { get; set; }
        public string Version { get; set; }
        public string PackageHash { get; set; }
        public UpdateMethod Method { get; set; }
    }

    /// <summary>
    /// 文件包的更新方式
    /// </summary>
    public enum UpdateMethod
    {
        /// <summary>
        /// First member, so the value zero and any unset Method mean Default.
        /// </summary>
        Default,
        Always,
        VersionCompare,
        SkipIfExists,
        SkipIfNotExist,
        Ignore,
        AsProject,
        AddIfNotExist,
        IfExistAndLessThanTime,
        IfExistAndBlob
    }
}
