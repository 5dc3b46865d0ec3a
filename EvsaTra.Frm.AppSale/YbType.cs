using EvsaTra.Elralor.YiBao.Std;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The insurance regions the sale pages compare GlobalSale.YbType (the YbAccessType number) with.
    /// JiBen and TLyb name no region of YbAccessType, so they match no configured YbType.
    /// </summary>
    public static class YbType
    {
        public const int BjYb = (int)YbAccessType.北京医保;
        public const int JiangSu = (int)YbAccessType.江苏医保;
        public const int HuNan = (int)YbAccessType.湖南医保;
        public const int JiBen = -1;
        public const int TLyb = -2;
    }
}
