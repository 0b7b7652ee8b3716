/*
 * Converts between hex text and byte arrays. FromHexString parses text into bytes, and the three
 * ToHexString overloads all funnel into the start-and-length version, which MakeHexString also
 * reuses for card serial numbers.
 */
using System;
using System.Text;

namespace CardCommon
{
    /// <summary>
    /// 十六进制字符串与字节数组互转（读卡器的密钥、扇区数据、卡号）
    /// </summary>
    public class StrUtils
    {
        /// <summary>
        /// "FFFFFFFFFFFF" 转为 6 个字节；忽略空格
        /// </summary>
        public static byte[] FromHexString(string hex)
        {
            hex = hex.Replace(" ", "");
            // Integer division drops an odd trailing digit, so "ABC" gives one byte, 0xAB. Only
            // spaces are removed, and any other non-hex character makes Convert.ToByte throw.
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// 全部字节转为大写十六进制
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            return ToHexString(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// 前 len 个字节转为大写十六进制
        /// </summary>
        public static string ToHexString(byte[] bytes, int len)
        {
            return ToHexString(bytes, 0, len);
        }

        /// <summary>
        /// 从 start 起 len 个字节转为大写十六进制
        /// </summary>
        public static string ToHexString(byte[] bytes, int start, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = start; i < start + len; i++)
            {
                // X2 gives two uppercase digits per byte, so 10 becomes "0A"; a range that runs
                // past the end of the array throws.
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 卡物理序列号的十六进制文本
        /// </summary>
        public static string MakeHexString(byte[] bytes)
        {
            return ToHexString(bytes);
        }
    }
}
