/*
 * Exposes the assembly's images as properties, each returning a blank bitmap of a set size. The
 * bitmap is created on first access and cached by name, so later reads return the same instance.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Evsatra.Frm.AppSale.Properties
{
    /// <summary>
    /// The assembly's images. The image files did not come with the code: each one is a blank placeholder
    /// of a plain size, made once.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Keyed by the property's name and shared by every caller; it is never cleared, so each
        /// name's bitmap lives as long as the process.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        /// <summary>
        /// width and height apply only on the first call for a name; later calls return the cached
        /// bitmap whatever sizes they pass.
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

        /// <summary>
        /// Properties with the same size still get separate bitmaps, because the cache key is the
        /// name.
        /// </summary>
        internal static Bitmap btn_down { get { return Blank("btn_down", 80, 28); } }

        internal static Bitmap btn { get { return Blank("btn", 80, 28); } }

        internal static Bitmap login_bg1 { get { return Blank("login_bg1", 400, 300); } }

        internal static Bitmap _333 { get { return Blank("_333", 200, 60); } }

        internal static Bitmap _222 { get { return Blank("_222", 200, 60); } }

        internal static Bitmap jz1 { get { return Blank("jz1", 32, 32); } }

        internal static Bitmap gd { get { return Blank("gd", 80, 28); } }

        internal static Bitmap gd1 { get { return Blank("gd1", 80, 28); } }

        internal static Bitmap btnListDelAll { get { return Blank("btnListDelAll", 32, 32); } }

        internal static Bitmap btnListDel { get { return Blank("btnListDel", 32, 32); } }

        internal static Bitmap btnListNext { get { return Blank("btnListNext", 32, 32); } }

        internal static Bitmap btnListPrevious { get { return Blank("btnListPrevious", 32, 32); } }

        internal static Bitmap login_bgss { get { return Blank("login_bgss", 400, 60); } }

        internal static Bitmap login_bgs { get { return Blank("login_bgs", 200, 60); } }
    }
}
