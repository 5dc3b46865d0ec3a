using System.Collections.Generic;
using System.Drawing;

namespace JXC.Frm.AppForm.Properties
{
    /// <summary>
    /// The images the designers of the main window and the login name. The image files did not come with the
    /// code: each one is a blank placeholder of a plain size, made once.
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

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

        internal static Bitmap Capsule { get { return Blank("Capsule", 64, 64); } }

        internal static Bitmap Folder { get { return Blank("Folder", 64, 64); } }

        internal static Bitmap Hospital { get { return Blank("Hospital", 64, 64); } }

        internal static Bitmap Money { get { return Blank("Money", 64, 64); } }

        internal static Bitmap Wrench { get { return Blank("Wrench", 64, 64); } }

        internal static Bitmap _1day_256 { get { return Blank("_1day_256", 64, 64); } }

        internal static Bitmap _20110125145705951 { get { return Blank("_20110125145705951", 64, 64); } }

        internal static Bitmap _20110125145705952 { get { return Blank("_20110125145705952", 64, 64); } }

        internal static Bitmap _20110125145705953 { get { return Blank("_20110125145705953", 64, 64); } }

        internal static Bitmap _201101251457241052 { get { return Blank("_201101251457241052", 64, 64); } }

        internal static Bitmap _201101251529103064 { get { return Blank("_201101251529103064", 64, 64); } }

        internal static Bitmap _201101251529103066 { get { return Blank("_201101251529103066", 64, 64); } }

        internal static Bitmap _201101251529103067 { get { return Blank("_201101251529103067", 64, 64); } }

        internal static Bitmap _201101251529103068 { get { return Blank("_201101251529103068", 64, 64); } }

        internal static Bitmap _201101251529103070 { get { return Blank("_201101251529103070", 64, 64); } }

        internal static Bitmap _201101251529103072 { get { return Blank("_201101251529103072", 64, 64); } }

        internal static Bitmap _201101251529103073 { get { return Blank("_201101251529103073", 64, 64); } }

        internal static Bitmap _201101251529103074 { get { return Blank("_201101251529103074", 64, 64); } }

        internal static Bitmap _201101251529103075 { get { return Blank("_201101251529103075", 64, 64); } }

        internal static Bitmap _201101251529103077 { get { return Blank("_201101251529103077", 64, 64); } }

        internal static Bitmap _201101251529103079 { get { return Blank("_201101251529103079", 64, 64); } }

        internal static Bitmap _201101251529103080 { get { return Blank("_201101251529103080", 64, 64); } }

        internal static Bitmap _201101251529103081 { get { return Blank("_201101251529103081", 64, 64); } }

        internal static Bitmap _201101251529103082 { get { return Blank("_201101251529103082", 64, 64); } }

        internal static Bitmap _201101251529103083 { get { return Blank("_201101251529103083", 64, 64); } }

        internal static Bitmap _212HVL3_0_small { get { return Blank("_212HVL3_0_small", 64, 64); } }

        internal static Bitmap _2leftarrow_256 { get { return Blank("_2leftarrow_256", 64, 64); } }

        internal static Bitmap agt_add_to_desktop_256 { get { return Blank("agt_add_to_desktop_256", 64, 64); } }

        internal static Bitmap agt_business_256 { get { return Blank("agt_business_256", 64, 64); } }

        internal static Bitmap agt_virus_256 { get { return Blank("agt_virus_256", 64, 64); } }

        internal static Bitmap bitbug_favicon__1_ { get { return Blank("bitbug_favicon__1_", 64, 64); } }

        internal static Bitmap btn1 { get { return Blank("btn1", 120, 36); } }

        internal static Bitmap btn_down1 { get { return Blank("btn_down1", 120, 36); } }

        internal static Bitmap camera_256 { get { return Blank("camera_256", 64, 64); } }

        internal static Bitmap configure_256 { get { return Blank("configure_256", 64, 64); } }

        internal static Bitmap configure_2561 { get { return Blank("configure_2561", 64, 64); } }

        internal static Bitmap couple_small { get { return Blank("couple_small", 64, 64); } }

        internal static Bitmap decrypted_256 { get { return Blank("decrypted_256", 64, 64); } }

        internal static Bitmap demo_256 { get { return Blank("demo_256", 64, 64); } }

        internal static Bitmap editpaste_256 { get { return Blank("editpaste_256", 64, 64); } }

        internal static Bitmap filter_256 { get { return Blank("filter_256", 64, 64); } }

        internal static Bitmap help_256 { get { return Blank("help_256", 64, 64); } }

        internal static Bitmap info_256 { get { return Blank("info_256", 64, 64); } }

        internal static Bitmap kmixdocked_mute_256 { get { return Blank("kmixdocked_mute_256", 64, 64); } }

        internal static Bitmap login_bg1 { get { return Blank("login_bg1", 800, 500); } }

        internal static Bitmap playlist_256 { get { return Blank("playlist_256", 64, 64); } }

        internal static Bitmap trash_256 { get { return Blank("trash_256", 64, 64); } }

        internal static Bitmap vip_dianhua_small { get { return Blank("vip_dianhua_small", 64, 64); } }

        internal static Bitmap 药精灵13 { get { return Blank("药精灵13", 64, 64); } }

        internal static Bitmap webexport_256 { get { return Blank("webexport_256", 64, 64); } }
    }
}
