/*
 * Maps the organisation's insurance type to concrete province classes, reading
 * GlobalConfig.Instance.Org.Flag afresh on every call, so each call returns a new instance
 * matching the current setting. Two access types can share one class. Any type not listed gets
 * null, which callers must check before use.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>
    /// Picks the province classes by the organisation's insurance type (GlobalConfig.Instance.Org.Flag);
    /// null where this assembly holds none for that type.
    /// </summary>
    public static class YbFactory
    {
        /// <summary>签到签退</summary>
        public static IYbBase CreateYbBase()
        {
            switch (GlobalConfig.Instance.Org.Flag)
            {
                // A case with no body falls through, so both Gansu types get the same GanSuCommon;
                // the Shaanxi pair below works the same way.
                case YbAccessType.甘肃医保:
                case YbAccessType.甘肃诊所:
                    return new GanSuCommon();
                case YbAccessType.广东医保:
                    return new GuangDongCommon();
                case YbAccessType.广西医保:
                    return new GuangXiCommon();
                case YbAccessType.内蒙古赤峰新医保:
                    return new NeiMengGuNewCommon();
                case YbAccessType.陕西医保:
                case YbAccessType.陕西诊所医保:
                    return new ShaanXiCommon();
                default:
                    return null;
            }
        }

        /// <summary>进销存上传</summary>
        internal static IYbSync CreateSync()
        {
            switch (GlobalConfig.Instance.Org.Flag)
            {
                case YbAccessType.甘肃医保:
                case YbAccessType.甘肃诊所:
                    return new GanSuSync();
                case YbAccessType.广东医保:
                    return new GuangDongSync();
                case YbAccessType.广西医保:
                    return new GuangXiSync();
                case YbAccessType.内蒙古赤峰新医保:
                    return new NeiMengGuNewSync();
                case YbAccessType.陕西医保:
                case YbAccessType.陕西诊所医保:
                    return new ShaanXiSync();
                default:
                    return null;
            }
        }

        /// <summary>目录下载与对照上传</summary>
        public static IYbData CreateYbData()
        {
            // Only the two Shandong types have a data class, and they have no sign-in or sync
            // class, so for them the other two methods return null.
            switch (GlobalConfig.Instance.Org.Flag)
            {
                case YbAccessType.山东医保:
                case YbAccessType.山东诊所:
                    return new ShanDongData();
                default:
                    return null;
            }
        }
    }
}
