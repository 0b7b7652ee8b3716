/*
 * Checks what TicketPrintEngine.ValidPrinterStatus returns, in its bool result and its comment,
 * for the idle PDF queue, an unknown name, a second queue that is paused and then holding a job,
 * and two named printer models.
 */
using System;
using PrjPlay.Utils;
using Xunit;

namespace Printing.Tests
{
    public class PrinterStatusTests
    {
        [Fact]
        public void A_printer_is_ready_only_when_its_queue_is_there_accepting_and_empty()
        {
            TicketPrintEngine engine = new TicketPrintEngine();
            string comment;
            // The queue must exist before its status is asked.
            PrintQueue.EnsureStarted();

            // An idle queue has no state flag set, which the engine lets print.
            Assert.True(engine.ValidPrinterStatus(PrintQueue.Printer, out comment), comment);
            Assert.Equal("未指定状态。", comment);

            Assert.False(engine.ValidPrinterStatus("NoSuchPrinter", out comment));
            Assert.Equal("未查询到打印机", comment);

            // A second cups-pdf queue, stopped: paused, then holding the job sent to it.
            const string stopped = "PrintingTestsStopped";
            // Adds a second queue on the same cups-pdf backend; -E enables it and makes it accept
            // jobs.
            Assert.Equal(0, PrintQueue.Run("lpadmin", "-p " + stopped + " -E -v cups-pdf:/").Item1);
            try
            {
                // cupsdisable pauses the queue, so the engine reports it as not ready.
                Assert.Equal(0, PrintQueue.Run("cupsdisable", stopped).Item1);
                Assert.False(engine.ValidPrinterStatus(stopped, out comment));
                Assert.Equal("打印队列已暂停", comment);

                // The job sent to the paused queue stays in it, so the comment counts 1 pending
                // document.
                Assert.Equal(0, PrintQueue.Run("lp", "-d " + stopped + " /etc/hostname").Item1);
                Assert.False(engine.ValidPrinterStatus(stopped, out comment));
                Assert.Equal("队列中有1文档待打印", comment);
            }
            finally
            {
                // Cancels the held job and deletes the queue, so a later run can add it again.
                PrintQueue.Run("cancel", "-a " + stopped);
                PrintQueue.Run("lpadmin", "-x " + stopped);
            }
        }

        /// <summary>
        /// These names are not added as CUPS queues, yet the test expects a ready status and
        /// comment for each.
        /// </summary>
        [Theory]
        [InlineData("TSC TTP-247")]
        [InlineData("CYVOTOR-100 USB")]
        public void A_ticket_printer_of_a_known_model_is_asked_through_its_own_library(string printer)
        {
            string comment;

            Assert.True(new TicketPrintEngine().ValidPrinterStatus(printer, out comment), comment);
            Assert.Equal("准备就绪", comment);
        }
    }
}
