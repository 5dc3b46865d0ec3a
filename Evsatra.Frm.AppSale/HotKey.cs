using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 系统热键 (user32 RegisterHotKey/UnregisterHotKey), as frmTempPrice uses it for Up/Down.
    /// Where the system has no user32 (Mono on Linux) no hotkey is registered and false is returned:
    /// the form's own key handling stays.
    /// </summary>
    public static class HotKey
    {
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        [DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        private static extern bool NativeRegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        private static extern bool NativeUnregisterHotKey(IntPtr hWnd, int id);

        public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            try { return NativeRegisterHotKey(hWnd, id, fsModifiers, vk); }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            try { return NativeUnregisterHotKey(hWnd, id); }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }
    }
}
