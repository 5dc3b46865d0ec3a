using System;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale
{
    /// <summary>How the second monitor shows the desktop: a copy of the first, or an extension of it.</summary>
    public enum ScreenModel
    {
        Copy,
        Extend
    }

    /// <summary>Switches the displays between clone and extend (user32 SetDisplayConfig), as Win+P does.</summary>
    public static class ScreenHelper
    {
        private const uint SDC_TOPOLOGY_CLONE = 0x00000002;
        private const uint SDC_TOPOLOGY_EXTEND = 0x00000004;
        private const uint SDC_APPLY = 0x00000080;

        [DllImport("user32.dll")]
        private static extern int SetDisplayConfig(uint numPathArrayElements, IntPtr pathArray, uint numModeInfoArrayElements, IntPtr modeInfoArray, uint flags);

        /// <summary>True when Windows took the new topology.</summary>
        public static bool SetScreenMode(ScreenModel model)
        {
            uint topology = model == ScreenModel.Copy ? SDC_TOPOLOGY_CLONE : SDC_TOPOLOGY_EXTEND;
            return SetDisplayConfig(0, IntPtr.Zero, 0, IntPtr.Zero, SDC_APPLY | topology) == 0;
        }
    }
}
