/*
 * Checks that FwApplication.LoadClientSettings, given a folder with a binary-serialized card
 * reader code, a JSON check config and three mark templates, passes the reader's values to
 * OrderPrintEngine.cardEngine and hands OrderPrintEngine the same config object it keeps. Every
 * file goes into a temp folder, and the template settings name files inside it. The fail mark
 * template is then read back as a ticket document and its item texts are compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using MapDraw.Objects;
using Order.Utils;
using PrjPlay.Model;
using Ticket.Model;
using Xunit;
using Tests.Shared;

namespace Start.Tests
{
    /// <summary>What the printer set-up saved, read back by FwApplication, reaches the ticket printing.</summary>
    [Collection("start")]
    public class ClientSettingsTests
    {
        [Fact]
        public void The_loaded_card_reader_and_check_settings_reach_OrderPrintEngine()
        {
            // The paths as the program makes them (folder + "\" + name).
            string folder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
            // The list holds every path the test writes, so the finally block can delete them all;
            // each template path is appended as it is copied.
            List<string> files = new List<string> { folder + "\\" + AppConfig.CardReaderTypeIdSetFile, folder + "\\" + AppConfig.CheckRfidQRConfigFile };
            try
            {
                // The reader's F_CodeId, F_CodeMark and F_IsLeaf are expected back as
                // IDCarderTypeId, ComName and IsNeedDialogValidPrinter.
                Tb_SysBaseCode reader = new Tb_SysBaseCode();
                reader.F_CodeId = 7;
                reader.F_CodeMark = "/dev/pts/9";
                reader.F_IsLeaf = true;
                using (FileStream fs = File.Create(files[0]))
                {
                    new BinaryFormatter().Serialize(fs, reader);
                }
                File.WriteAllText(files[1], "{\"IsPrintCheckMark\":true}");
                foreach (string mark in new[] { "Success", "Fail", "Void" })
                {
                    // Each mark gets an app setting naming its template file; for example "Fail"
                    // sets key CheckRfidQRFailMarkTempleteFile to CheckRfidQRFailMark.txt. That
                    // file is copied from the test's base directory.
                    TestAppSettings.Set("CheckRfidQR" + mark + "MarkTempleteFile", "CheckRfidQR" + mark + "Mark.txt");
                    files.Add(folder + "\\CheckRfidQR" + mark + "Mark.txt");
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckRfidQR" + mark + "Mark.txt"), files[files.Count - 1]);
                }

                FwApplication.LoadClientSettings(folder);

                Assert.Equal(7, OrderPrintEngine.cardEngine.IDCarderTypeId);
                Assert.Equal("/dev/pts/9", OrderPrintEngine.cardEngine.ComName);
                Assert.True(OrderPrintEngine.cardEngine.IsNeedDialogValidPrinter);
                Assert.Same(FwApplication.ClientCheckRfidQrConfig, OrderPrintEngine.ClientCheckRfidQrConfig);
                Assert.True(OrderPrintEngine.ClientCheckRfidQrConfig.IsPrintCheckMark);
                List<string> texts = new List<string>();
                // The fail template is cast to Tb_PrjPlayFace and turned into a document.
                foreach (DrawObject item in OrderPrintEngine.GetTicketFaceDocument((Tb_PrjPlayFace)OrderPrintEngine.ClientCheckRfidQrConfig.CheckFailMarkPrintTemplete).Items)
                {
                    // Items bound to TICKETNO are recorded by their binding and the others by
                    // their label text, so the expected list is the bound ticket number followed
                    // by one fixed label.
                    texts.Add(item.DataPropertyName == "TICKETNO" ? "TICKETNO" : item.LabelText);
                }
                Assert.Equal(new[] { "TICKETNO", "校验失败" }, texts);
            }
            finally
            {
                // This runs even when an assertion fails, so no written file is left behind.
                files.ForEach(File.Delete);
            }
        }
    }
}
