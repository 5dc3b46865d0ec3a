/*
 * Reads one registry value as text, returning an empty string when the key or the value is absent.
 */
using Microsoft.Win32;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 注册表读取
    /// </summary>
    public class WRegisterTool
    {
        /// <summary>
        /// 注册表根键
        /// </summary>
        public enum KeyType
        {
            HKEY_LOCAL_MACHINE,
            LocalMachine = HKEY_LOCAL_MACHINE
        }

        /// <summary>
        /// 读取键值，键或值不存在时返回空串
        /// </summary>
        public string GetValue(KeyType keyType, string subKey, string name)
        {
            // The lookup is under HKEY_LOCAL_MACHINE, the only root the KeyType members name.
            RegistryKey root = Registry.LocalMachine;
            // OpenSubKey with one argument opens the key read-only and returns null when it does
            // not exist.
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                if (key == null) return string.Empty;
                object value = key.GetValue(name);
                return value == null ? string.Empty : value.ToString();
            }
        }
    }
}
