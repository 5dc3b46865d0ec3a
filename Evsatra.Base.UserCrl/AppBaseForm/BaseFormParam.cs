using System;
using System.Drawing;

namespace AppBaseForm
{
    /// <summary>
    /// 窗体参数：the scale the screens size their grids' row headers by.
    /// </summary>
    public static class BaseFormParam
    {
        public static float Scale = 1.0f;
    }

    /// <summary>
    /// 屏幕：the screen's horizontal scale against 96 dpi.
    /// </summary>
    public static class ScreenHelper
    {
        public static float ScaleX
        {
            get
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return g.DpiX / 96f;
                }
            }
        }
    }
}
