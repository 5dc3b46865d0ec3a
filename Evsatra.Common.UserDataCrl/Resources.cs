using System.Drawing;

namespace Evsatra.Common.UserDataCrl.Properties
{
    /// <summary>
    /// The assembly's images. The image files did not come with the code: each one is a blank placeholder
    /// of a plain size, made once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap loadingImg, duiHao, noPicture, mulitiSelect, mulitiSelected, businessScope;

        private static Bitmap Blank(ref Bitmap img, int width, int height)
        {
            return img ?? (img = new Bitmap(width, height));
        }

        internal static Bitmap loading { get { return Blank(ref loadingImg, 32, 32); } }

        internal static Bitmap Loading { get { return loading; } }

        internal static Bitmap DuiHao { get { return Blank(ref duiHao, 16, 16); } }

        internal static Bitmap NoPicture { get { return Blank(ref noPicture, 100, 70); } }

        internal static Bitmap MulitiSelect { get { return Blank(ref mulitiSelect, 16, 16); } }

        internal static Bitmap MulitiSelected { get { return Blank(ref mulitiSelected, 16, 16); } }

        internal static Bitmap business_scope { get { return Blank(ref businessScope, 300, 200); } }
    }
}
