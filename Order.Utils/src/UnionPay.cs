/*
 * Runs a bank card transaction through a native POS library and parses its fixed-width reply. The
 * argument overload of BankAll builds one request string from UnionPayArgs and calls the
 * char-array overload, which picks the 32- or 64-bit import by pointer size. It then decodes the
 * 2048-byte reply as GB2312 and slices it into UnionPayResult. A Chinese character takes two bytes
 * but only one decoded character, so the slice offsets shift by the Chinese characters counted in
 * the bank and message fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data;
using System.Text.RegularExpressions;

namespace Order.Utils
{
    public class UnionPay
    {
        /// <summary>
        /// IntPtr.Size is 8 only in a 64-bit process, so the choice follows the process, not the
        /// machine.
        /// </summary>
        private static bool is64bit = (IntPtr.Size == 8);

        public static int BankAll(char[] str1, byte[] str2)
        {
            if (is64bit)
            {
                return UnionPay64.bankall(str1, str2);
            }
            else
            {
                return UnionPay32.bankall(str1, str2);
            }
        }

        public static bool BankAll(UnionPayArgs payArgs, out UnionPayResult payResult)
        {
            bool succFlag = false;
            // payResult is created first so the caller always gets an object; its fields stay null
            // unless the native call returns 0.
            payResult = new UnionPayResult();

            //请求对象
            REQUEST request;

            request.apptype = new char[2];
            // Each new char[n] is replaced at once by ToCharArray, so field lengths come from the
            // input strings, not from n. amount, old_date, old_reference, old_trace and lrc must
            // already be 12, 8, 12, 6 and 3 characters long.
            request.apptype = GetDescription(payArgs.apptype).ToCharArray();
            request.trans = new char[2];
            request.trans = GetDescription(payArgs.trans).ToCharArray();
            request.amount = new char[12];
            request.amount = payArgs.amount.ToCharArray();
            request.old_date = new char[8];
            request.old_date = payArgs.old_date.ToCharArray();
            request.old_reference = new char[12];
            request.old_reference = payArgs.old_reference.ToCharArray();
            request.old_trace = new char[6];
            request.old_trace = payArgs.old_trace.ToCharArray();
            request.lrc = new char[3];
            request.lrc = payArgs.lrc.ToCharArray();
            request.paycode = new char[50];
            // PadLeft right-aligns the code in 50 characters; a longer code is kept whole and
            // widens the request.
            request.paycode = payArgs.paycode.PadLeft(50, ' ').ToCharArray();
            request.mercode = new char[50];
            request.mercode = payArgs.mercode.PadLeft(50, ' ').ToCharArray();
            request.erpcode = new char[50];
            request.erpcode = payArgs.erpcode.PadLeft(50, ' ').ToCharArray();

            //字符数组转为字符串
            StringBuilder str = new StringBuilder();
            // At nominal widths the request is 195 characters: 2+2+12+8+12+6+3 plus three fields
            // of 50.
            str.Append(request.apptype);
            str.Append(request.trans);
            str.Append(request.amount);
            str.Append(request.old_date);
            str.Append(request.old_reference);
            str.Append(request.old_trace);
            str.Append(request.lrc);
            str.Append(request.paycode);
            str.Append(request.mercode);
            str.Append(request.erpcode);

            int chineseCount, newCount;
            //调用接口
            byte[] string2 = new byte[2048];
            int value = UnionPay.BankAll(str.ToString().ToCharArray(), string2);

            if (value == 0)
            {
                // GB2312 uses at most two bytes per character, so 2048 bytes decode to at least
                // 1024 characters and the 320-character cut stays in range.
                string temp = Encoding.GetEncoding("gb2312").GetString(string2);
                payResult.AllReturnCode = temp.Substring(0, 320);
                // With k Chinese characters, the 8-byte bank field spans 8-k characters and every
                // later offset moves left by k. For example, k=4 puts the bank at 2 for 4
                // characters, the card at 6, the trace at 26, the amount at 32 and the message at
                // 44.
                chineseCount = GetHanNumFromString(payResult.AllReturnCode.Substring(2, 8));
                // If the 40-byte message holds 10 Chinese and 20 other characters, newCount is 10
                // and the message spans 30 characters. With chineseCount 4, the merchant number
                // then starts at 88-4-10=74.
                newCount = GetHanNumFromString(payResult.AllReturnCode.Substring(48 - chineseCount, 40));
                payResult.ReturnCode = payResult.AllReturnCode.Substring(0, 2);
                payResult.BankNo = payResult.AllReturnCode.Substring(2, 8 - chineseCount);
                payResult.CardNo = payResult.AllReturnCode.Substring(10 - chineseCount, 20);
                payResult.TraceNo = payResult.AllReturnCode.Substring(30 - chineseCount, 6);
                payResult.AmountOut = payResult.AllReturnCode.Substring(36 - chineseCount, 12);
                payResult.RespChin = payResult.AllReturnCode.Substring(48 - chineseCount, 40 - newCount);
                payResult.MerchantNo = payResult.AllReturnCode.Substring(88 - chineseCount - newCount, 15);
                payResult.TerminalNo = payResult.AllReturnCode.Substring(103 - chineseCount - newCount, 8);
                payResult.BatchNo = payResult.AllReturnCode.Substring(111 - chineseCount - newCount, 6);
                payResult.TradeDate = payResult.AllReturnCode.Substring(117 - chineseCount - newCount, 4);
                payResult.TradeTime = payResult.AllReturnCode.Substring(121 - chineseCount - newCount, 6);
                payResult.TradeRef = payResult.AllReturnCode.Substring(127 - chineseCount - newCount, 12);
                payResult.AuthCode = payResult.AllReturnCode.Substring(139 - chineseCount - newCount, 6);
                payResult.SetDate = payResult.AllReturnCode.Substring(145 - chineseCount - newCount, 4);
                payResult.LRCOut = payResult.AllReturnCode.Substring(149 - chineseCount - newCount, 3);
                // Success needs both a zero native return and reply code "00"; any other code
                // still leaves the parsed fields filled for the caller.
                if (payResult.ReturnCode == "00")
                {
                    succFlag = true;
                }
                else
                {
                    succFlag = false;
                }
            }
            else
            {
                succFlag = false;
            }
            return succFlag;
        }
        /// <summary>
        /// 定义请求结构
        /// </summary>
        private struct REQUEST
        {
            /// <summary>
            /// The SizeConst values record nominal widths only, because REQUEST is never
            /// marshalled; its arrays are just appended into one string.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public char[] apptype;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public char[] trans;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] amount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] old_date;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public char[] old_reference;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] old_trace;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public char[] lrc;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public char[] paycode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public char[] mercode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public char[] erpcode;
        }

        /// <summary>
        /// 从字符串中获取汉字的个数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetHanNumFromString(string str)
        {
            int count = 0;
            // Each character is matched alone against U+4E00 to U+9FA5, so the result counts
            // characters in that range; "ab中" gives 1.
            Regex regex = new Regex(@"^[\u4E00-\u9FA5]{0,}$");
            for (int i = 0; i < str.Length; i++)
            {
                if (regex.IsMatch(str[i].ToString()))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// 获取枚举的描述
        /// </summary>
        /// <param name="value"></param>
        public static string GetDescription(Enum value)
        {
            // value must be a named member of its enum, because a combined or undefined value has
            // no matching field. The first Description is returned, or the member name if there is
            // none.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute[] objs = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return objs.Length > 0 ? objs[0].Description : value.ToString();
        }
    }

    /// <summary>
    /// BankAll turns apptype and trans into their Description text and pads the three code fields
    /// to 50; every other string is used at its given length.
    /// </summary>
    public class UnionPayArgs
    {
        public EnumPayType apptype;
        public EnumPayTrans trans;
        public string amount;
        public string old_date;
        public string old_reference;
        public string old_trace;
        public string lrc;
        public string paycode;
        public string mercode;
        public string erpcode;
    }

    public class UnionPayResult
    {
        /*return_code:	2位	
        bank:		8位	交易银行/替换为8个空格		2
        cardNo:		20位	卡号/替换为20个空格
        trace:		6位	流水号
        amountout:	12位	消费额/替换为12个空格
        resp:		40位	返回码的中文解释/前几个字符替换为空格
        merchant:	15位	POS的商户号/替换为15个空格
        terminal:	8位	POS的终端号/替换为8个空格
        batch:		6位 	批次号/替换为6个空格
        date:		4位	日期/替换为4个空格
        time:		6位	时间/替换为6个空格
        reference:	12位	参考号/替换为12个空格
        authcode:	6位 	授权码/替换为6个空格
        setdate:	4位	清算日期/替换为4个空格
        lrc:		3位	终结输出LRC0/替换为3个空格
             */
        public string AllReturnCode;
        public string ReturnCode;
        public string BankNo;
        public string CardNo;
        public string TraceNo;
        public string AmountOut;
        public string RespChin;
        public string MerchantNo;
        public string TerminalNo;
        public string BatchNo;
        public string TradeDate;
        public string TradeTime;
        public string TradeRef;
        public string AuthCode;
        public string SetDate;
        public string LRCOut;
    }
}
