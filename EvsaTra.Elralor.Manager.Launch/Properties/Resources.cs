using System.Drawing;

namespace EvsaTra.Elralor.Manager.Launch.Properties
{
    /// <summary>
    /// The launcher's images. The image files did not come with the code: the background is a blank placeholder
    /// of the windows' size, made once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap upgradeBg;

        internal static Bitmap upgrade_bg { get { return upgradeBg ?? (upgradeBg = new Bitmap(784, 462)); } }
    }
}
