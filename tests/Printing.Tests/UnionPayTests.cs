/*
 * Calls UnionPay.BankAll against the terminal library, first as it starts, then with its exported
 * approve switch on. The assertions check the return code, the text and the fields read from each
 * reply.
 */
using System.Runtime.InteropServices;
using Order.Utils;
using Xunit;

namespace Printing.Tests
{
    public class UnionPayTests
    {
        /// <summary>The terminal stand-in's switch: only a test sets it to approve.</summary>
        [DllImport("libposinf.so")]
        private static extern void standin_posinf_approve(int on);

        /// <summary>
        /// Fixed-width request fields: a 12-digit amount, and blank-filled old date, reference,
        /// trace and lrc of 8, 12, 6 and 3 characters.
        /// </summary>
        private static UnionPayArgs Payment()
        {
            UnionPayArgs args = new UnionPayArgs();
            args.apptype = EnumPayType.PayByCard;
            args.trans = EnumPayTrans.Consumption;
            args.amount = "000000028000";
            args.old_date = "        ";
            args.old_reference = "            ";
            args.old_trace = "      ";
            args.lrc = "   ";
            args.paycode = "";
            args.mercode = "";
            args.erpcode = "20260216000123";
            return args;
        }

        [Fact]
        public void The_terminal_declines_unless_set_to_approve_and_each_reply_field_is_read_past_the_chinese_text()
        {
            UnionPayResult result;

            // Without the switch the terminal declines with Y1 and echoes the amount.
            Assert.False(UnionPay.BankAll(Payment(), out result));
            Assert.Equal("Y1", result.ReturnCode);
            Assert.Equal("交易拒绝", result.RespChin.Trim());
            Assert.Equal("000000028000", result.AmountOut);

            // Switched on inside try and off in finally, so later calls start declined again.
            standin_posinf_approve(1);
            try
            {
                Assert.True(UnionPay.BankAll(Payment(), out result));
            }
            finally
            {
                standin_posinf_approve(0);
            }
            // The approved reply carries a masked card number, merchant number, batch number and
            // LRC.
            Assert.Equal("00", result.ReturnCode);
            Assert.Equal("交易成功", result.RespChin.Trim());
            Assert.Equal("6222********0000", result.CardNo.Trim());
            Assert.Equal("000000000000000", result.MerchantNo);
            Assert.Equal("000001", result.BatchNo);
            Assert.Equal("000", result.LRCOut);
        }
    }
}
