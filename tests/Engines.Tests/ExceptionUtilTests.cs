using System;
using System.IO;
using System.Text;
using System.Threading;
using Ticket.ExceptionUtil;
using Xunit;

namespace Engines.Tests
{
    /// <summary>035: the error report the engines send from their catch blocks arrives where the framework's notices do.</summary>
    public class ExceptionUtilTests
    {
        [Fact]
        public void An_error_report_arrives_in_the_notice_log_with_the_host_facts()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "notice.log");
            int before = File.Exists(log) ? File.ReadAllBytes(log).Length : 0;

            ExceptionUtil.SendExptionEmail(new InvalidOperationException("座位图读取失败"), "Tb_VenueSeatPic", "Tb_VenueSeatPic_Engine.SelectAll_0");

            string added = "";
            for (int i = 0; i < 100 && !added.Contains("PhisicalMemory"); i++)
            {
                Thread.Sleep(100);
                byte[] bytes = File.Exists(log) ? File.ReadAllBytes(log) : new byte[0];
                added = Encoding.UTF8.GetString(bytes, before, bytes.Length - before);
            }
            Assert.Contains("客户端异常:Ticket SYSTEM-", added);
            Assert.Contains("错误信息：座位图读取失败", added);
            Assert.Contains("当前用户：Tb_VenueSeatPic", added);
            // WMI and the registry are not there under Mono: the report still goes out.
            Assert.Contains("----主机环境----", added);
            Assert.Contains("PhisicalMemory ：", added);
        }
    }
}
