using System;
using System.Security.Cryptography;
using System.Text;

namespace Ticket.Utils
{
    /// <summary>
    /// Protects short secrets (a remembered password) for the current user, as Base64 text that
    /// can be kept in the user settings.
    /// </summary>
    public static class DataProtection
    {
        /// <summary>
        /// The description names what is protected; it is not needed to unprotect.
        /// </summary>
        public static string ProtectData(string data, string description)
        {
            if (string.IsNullOrEmpty(data))
            {
                return string.Empty;
            }
            byte[] bytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(data), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(bytes);
        }

        public static string UnprotectData(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return string.Empty;
            }
            byte[] bytes = ProtectedData.Unprotect(Convert.FromBase64String(data), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
