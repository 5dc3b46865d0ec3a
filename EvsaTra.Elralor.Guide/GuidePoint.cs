/*
 * Plain data with no behaviour: the Click and Skip groups each give one rectangle as its X and Y
 * position plus width W and height H.
 */
namespace EvsaTra.Elralor.Guide
{
    /// <summary>
    /// 引导页的热点位置（GuidePoint.xml 的一项）：第 Id 页的“下一步”区域和“跳过”区域
    /// </summary>
    public class GuidePoint
    {
        public int Id { get; set; }
        public int ClickX { get; set; }
        public int ClickY { get; set; }
        public int ClickW { get; set; }
        public int ClickH { get; set; }
        public int SkipX { get; set; }
        public int SkipY { get; set; }
        public int SkipW { get; set; }
        public int SkipH { get; set; }
    }
}
