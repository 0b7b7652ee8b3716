/*
 * Imports bankall from the x86 posinf.dll, which UnionPay.BankAll calls in 32-bit processes; str1
 * is marshalled as ANSI both ways.
 */
using System.Runtime.InteropServices;

namespace Order.Utils
{
    public class UnionPay32
    {
        /// <param name="str1">传入请求报文及输出返回报文字符串</param>
        /// <param name="str2">输出返回报文字符串</param>
        [DllImport(@"UnionPay\x86\posinf.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int bankall([In, Out] char[] str1, byte[] str2);

    }

}
