using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Ticket.Utils
{
    /// <summary>
    /// Number bases for ticket codes (short base-62 codes in QR URLs and on RFID chips),
    /// mobile number check and the simple barcode scrambling printed under a ticket's 128 code.
    /// </summary>
    public static class StringUtil
    {
        private const string Base62Chars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// A non-negative number in base 62 (digits, then a-z, then A-Z), e.g. 61 gives "Z".
        /// </summary>
        public static string GetBase62(long value)
        {
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException("value");
            }
            if (value == 0)
            {
                return "0";
            }
            StringBuilder sb = new StringBuilder();
            while (value > 0)
            {
                sb.Insert(0, Base62Chars[(int)(value % 62)]);
                value /= 62;
            }
            return sb.ToString();
        }

        /// <summary>
        /// The number a base-62 text stands for; the inverse of GetBase62.
        /// </summary>
        public static long GetBase10(string value)
        {
            long result = 0;
            foreach (char c in value.Trim())
            {
                int digit = Base62Chars.IndexOf(c);
                if (digit < 0)
                {
                    throw new FormatException("Not a base-62 digit: " + c);
                }
                result = checked(result * 62 + digit);
            }
            return result;
        }

        /// <summary>
        /// An 11-digit mainland mobile number starting with 1.
        /// </summary>
        public static bool IsMobileNo(string value)
        {
            return value != null && Regex.IsMatch(value, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// Scrambles a digit string so that the printed code is not the plain barcode: each digit
        /// is shifted by its position (d + i + 1) mod 10. Other characters stay as they are.
        /// </summary>
        public static string EncryptSimple(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                sb.Append(char.IsDigit(c) ? (char)('0' + (c - '0' + i + 1) % 10) : c);
            }
            return sb.ToString();
        }
    }
}
