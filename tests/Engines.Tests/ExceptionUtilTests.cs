using System;
using Ticket.ExceptionUtil;
using Xunit;

namespace Engines.Tests
{
    /// <summary>035: the error report the engines send from their catch blocks lands on the notice queue.</summary>
    public class ExceptionUtilTests
    {
        [Fact]
        public void An_error_report_is_queued_for_the_administrators_with_the_host_facts()
        {
            NoticeUtility.NoticeObject notice;
            while (NoticeUtility.NoticeAdministrators.TryDequeue(out notice))
            {
            }
            ExceptionUtil.SendExptionEmailDoWork(new InvalidOperationException("座位图读取失败"), "Tb_VenueSeatPic", "Tb_VenueSeatPic_Engine.SelectAll_0");

            Assert.True(NoticeUtility.NoticeAdministrators.TryDequeue(out notice));
            Assert.StartsWith("客户端异常:Ticket SYSTEM-", notice.Title);
            Assert.Contains("错误信息：座位图读取失败", notice.Content);
            Assert.Contains("当前用户：Tb_VenueSeatPic", notice.Content);
            // WMI and the registry are not there under Mono: the report still goes out.
            Assert.Contains("----主机环境----", notice.Content);
            Assert.Contains("PhisicalMemory ：", notice.Content);
        }
    }
}
