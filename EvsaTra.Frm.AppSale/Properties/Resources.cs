// Placeholder for the tray icons of the sale front (logo, logo_sync): their image files are not in the
// tree, so both are blank 16x16 icons.
using System.Drawing;

namespace Evsatra.Frm.AppSale.Properties
{
    internal static class Resources
    {
        private static Icon _logo;
        private static Icon _logoSync;

        /// <summary>The tray icon while the sale front is idle.</summary>
        internal static Icon logo
        {
            get { return _logo ?? (_logo = Blank()); }
        }

        /// <summary>The tray icon while a sync, day close or schema update runs.</summary>
        internal static Icon logo_sync
        {
            get { return _logoSync ?? (_logoSync = Blank()); }
        }

        private static Icon Blank()
        {
            using (var bmp = new Bitmap(16, 16))
            {
                return Icon.FromHandle(bmp.GetHicon());
            }
        }
    }
}
