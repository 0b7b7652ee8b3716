using System;
using System.Globalization;

namespace PrjPlay.Utils
{
    /// <summary>
    /// 身份证号码校验: the upload of other ticket codes checks each ID-card number with it.
    /// </summary>
    public class IdCardValid
    {
        private static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        private const string CheckCodes = "10X98765432";

        /// <summary>
        /// True for an 18-digit number (last may be X) whose birth date is a real date and whose
        /// check digit matches, or a 15-digit number with a real birth date (yyMMdd, 19yy).
        /// </summary>
        public static bool CheckIDCard(string idNumber)
        {
            if (idNumber == null)
            {
                return false;
            }
            string id = idNumber.Trim().ToUpperInvariant();
            if (id.Length == 18)
            {
                int sum = 0;
                for (int i = 0; i < 17; i++)
                {
                    if (id[i] < '0' || id[i] > '9')
                    {
                        return false;
                    }
                    sum += (id[i] - '0') * Weights[i];
                }
                return IsDate(id.Substring(6, 8)) && id[17] == CheckCodes[sum % 11];
            }
            if (id.Length == 15)
            {
                foreach (char c in id)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                return IsDate("19" + id.Substring(6, 6));
            }
            return false;
        }

        private static bool IsDate(string yyyyMMdd)
        {
            DateTime date;
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                && date.Year >= 1900 && date <= DateTime.Today;
        }
    }
}
