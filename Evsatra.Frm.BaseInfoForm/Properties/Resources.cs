/*
 * Hands out bitmaps by name. Each one is created as an empty bitmap of a fixed size on first
 * access, kept in a dictionary, and the same instance is returned on every later access.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Evsatra.Frm.BaseInfoForm.Properties
{
    /// <summary>
    /// The assembly's images. The image files did not come with the code: each one is a blank placeholder
    /// of a plain size, made once.
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        /// <summary>
        /// The width and height only matter on the first call for a name; later calls with that
        /// name return the cached bitmap whatever size they pass. Because every caller shares the
        /// same instance, disposing it affects every caller.
        /// </summary>
        private static Bitmap Blank(string name, int width, int height)
        {
            Bitmap img;
            if (!images.TryGetValue(name, out img))
            {
                img = new Bitmap(width, height);
                images[name] = img;
            }
            return img;
        }

        internal static Bitmap DownImage { get { return Blank("DownImage", 80, 28); } }

        internal static Bitmap BackgroundImage { get { return Blank("BackgroundImage", 80, 28); } }

        internal static Bitmap NormalImage { get { return Blank("NormalImage", 80, 28); } }

        internal static Bitmap MoveImage { get { return Blank("MoveImage", 80, 28); } }

        internal static Bitmap add { get { return Blank("add", 16, 16); } }

        internal static Bitmap Search { get { return Blank("Search", 16, 16); } }

        internal static Bitmap Query { get { return Blank("Query", 16, 16); } }

        internal static Bitmap barcode { get { return Blank("barcode", 16, 16); } }

        internal static Bitmap 叉 { get { return Blank("叉", 16, 16); } }
    }
}
