/*
 * Builds business-log records whose request and reply are each serialized with BinaryFormatter and
 * then GZip-compressed. It feeds them to LogAnalysis.AnalysisLog and checks what it returns: the
 * performance id, the table, function and code, and the text renderings of both sides. The inputs
 * cover a parameter list, an order object, plain strings and a type that is refused.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using Global.Common.Model;
using Order.Model;
using Ticket.Model;
using UniversalLog.Log.Utils;
using Xunit;

namespace Payment.Tests
{
    /// <summary>
    /// A business log as the client keeps it (a request and its reply, each a BinaryFormatter blob
    /// compressed with GZip), read back by LogAnalysis.
    /// </summary>
    public class LogAnalysisTests
    {
        /// <summary>
        /// The stream is left open (true) so that disposing the GZip stream writes its final block
        /// while the buffer stays readable; ToArray is called only after that.
        /// </summary>
        private static byte[] Pack(object message)
        {
            MemoryStream packed = new MemoryStream();
            using (GZipStream zip = new GZipStream(packed, CompressionMode.Compress, true))
                new BinaryFormatter().Serialize(zip, message);
            return packed.ToArray();
        }

        private static Tb_BusinessLog Log(object request, object reply, string bussType = "")
        {
            // The optional bussType goes into the record's business-type slot; only the string-log
            // test sets it.
            return new Tb_BusinessLog(1, "admin", Pack(request), Pack(reply), "till-1", "1.0", "", true, bussType, DateTime.Now, "0", 1);
        }

        [Fact]
        public void ARequestAndItsReplyAreReadBackWithThePerformanceTheyConcern()
        {
            RequestParameter parameter = new RequestParameter();
            parameter.Add("@F_PrjPlayId", 42);
            parameter.Add("@F_OrderNo", "D20261213001");
            MessageObject request = new MessageObject { ActionId = EnumActionId.Tb_Order, FunctionId = EnumFunctionId.SelectAll, FunctionIdCode = "Q1", BizObject = parameter };
            MessageObject reply = new MessageObject { ActionId = EnumActionId.Tb_Order, FunctionId = EnumFunctionId.SelectAll, Result = "查询成功" };

            string post, back, table, function, code;
            // The performance id comes back as text, taken here from the "@F_PrjPlayId" parameter
            // (42 becomes "42"). The rendered request lists each parameter as "Key = ..., Value =
            // ...".
            string prjPlayId = LogAnalysis.AnalysisLog(Log(request, reply), out post, out back, out table, out function, out code);

            Assert.Equal("42", prjPlayId);
            Assert.Equal("Tb_Order", table);
            Assert.Equal("SelectAll", function);
            Assert.Equal("Q1", code);
            Assert.Contains("Key = @F_OrderNo, Value = D20261213001", post);
            Assert.Contains("Result:查询成功", back);
        }

        [Fact]
        public void ThePerformanceIsTakenFromAnOrderSentAsTheRequest()
        {
            Tb_Order order = new Tb_Order();
            order.F_PrjPlayId = 77;
            order.F_OrderNo = "D20261213009";
            MessageObject request = new MessageObject { ActionId = EnumActionId.Tb_Order, FunctionId = EnumFunctionId.Save, BizObject = order };

            string post, back;
            // When the request is an order, the id comes from its F_PrjPlayId (77), and its fields
            // render as Type.Field:value; the reply can be a bare string.
            Assert.Equal("77", LogAnalysis.AnalysisLog(Log(request, "ok"), out post, out back));
            Assert.Contains("Tb_Order.F_OrderNo:D20261213009", post);
            Assert.Contains("ok", back);
        }

        [Fact]
        public void AStringLogTakesItsTableAndFunctionFromTheBusinessType()
        {
            string post, back, table, function, code;
            // For a string request, the semicolon-separated business type is split into table,
            // function and code, in that order.
            LogAnalysis.AnalysisLog(Log("offline sale", "done", "Tb_Order;Save;S9"), out post, out back, out table, out function, out code);
            Assert.Equal(new[] { "Tb_Order", "Save", "S9" }, new[] { table, function, code });
            Assert.Contains("offline sale", post);
        }

        [Fact]
        public void AStoredObjectOfAnotherTypeIsRefused()
        {
            string post, back;
            // Both sides are Hashtables; the expected message names the rejected type for each
            // side.
            LogAnalysis.AnalysisLog(Log(new Hashtable(), new Hashtable()), out post, out back);
            Assert.Contains("Type not allowed: System.Collections.Hashtable", post);
            Assert.Contains("Type not allowed: System.Collections.Hashtable", back);
        }
    }
}
