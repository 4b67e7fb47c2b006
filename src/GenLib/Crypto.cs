using System;
using System.Security.Cryptography;
using System.Text;

namespace Dorrinor.GenLib
{
    /// <summary>
    /// Protects the stored credential passwords with the machine's data protection key, so the
    /// service, which runs under another account on the same machine, can read them back.
    /// </summary>
    public static class Crypto
    {
        public static string Encrypt(string text)
        {
            byte[] data = ProtectedData.Protect(Encoding.Unicode.GetBytes(text), null, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(data);
        }

        public static string Decrypt(string text)
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.LocalMachine);
            return Encoding.Unicode.GetString(data);
        }
    }
}
