/*
 * Reads one registry value under a given root and key path, and returns the caller's default when
 * either the key or the value is absent; each call opens and disposes its own key.
 */
using System;
using Microsoft.Win32;

namespace Dorrinor.GenLib
{
    public static class Reg
    {
        /// <summary>
        /// The stored value, or the default when the key or the value is missing.
        /// </summary>
        public static string GetStringValue(RegistryKey root, string keyPath, string valueName, string defaultValue)
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
            {
                object value = (key == null) ? null : key.GetValue(valueName);
                return (value == null) ? defaultValue : value.ToString();
            }
        }

        public static int GetIntValue(RegistryKey root, string keyPath, string valueName, int defaultValue)
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
            {
                object value = (key == null) ? null : key.GetValue(valueName);
                // Convert.ToInt32 keeps a stored DWORD as it is and parses a string, so "42" gives
                // 42, while a non-numeric string throws.
                return (value == null) ? defaultValue : Convert.ToInt32(value);
            }
        }
    }
}
