using Microsoft.Win32;

namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 本机设置: string values kept under HKEY_CURRENT_USER\Software\Jalratra (frmImportFormApi's online/offline choice; 044's print templates and special-drug text)
    /// </summary>
    public static class RegisterHelper
    {
        private const string SubKey = @"Software\Jalratra";

        /// <summary>
        /// 读取键值，不存在时返回空串
        /// </summary>
        public static string Get(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                object value = key?.GetValue(name);
                return value == null ? string.Empty : value.ToString();
            }
        }

        /// <summary>
        /// 键值是否存在
        /// </summary>
        public static bool IsExists(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                return key?.GetValue(name) != null;
            }
        }

        /// <summary>
        /// 写入键值
        /// </summary>
        public static void Set(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SubKey))
            {
                key.SetValue(name, value ?? string.Empty);
            }
        }
    }
}
