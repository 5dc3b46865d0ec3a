/*
 * Lets any control call SetManageEx as an extension method, forwarding to StyleSet.SetManageEx.
 */
using System.Windows.Forms;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// StyleSet 的扩展方法写法: form.SetManageEx()
    /// </summary>
    public static class StyleSetExt
    {
        public static void SetManageEx(this Control frm)
        {
            StyleSet.SetManageEx(frm);
        }
    }
}
