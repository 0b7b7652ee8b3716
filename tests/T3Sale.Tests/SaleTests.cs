/*
 * Drives the seat sale end to end through the "sale" collection, so every test shares one host,
 * one store and the client's static state, and tests never run side by side. The constructor runs
 * before each test; it rewrites the sale hours and reinstalls the print queue printer. A test
 * opens the play, picks two free seats, starts the lock-and-sale step and answers the checkout
 * dialog inside Ui.DriveModals. It then checks the messages shown, the new PDFs read back with
 * pdftotext, or the seat state the server reports. Sales stay in the shared store for the rest of
 * the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTor.T3Client.OrderManage;
using AlvaTor.T3Client.Prj.ClassEX;
using AlvaTor.T3Client.Proxy;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using PrjPlay.Model;
using Printing.Tests;
using TicketSeatControl;
using Xunit;
using Tests.Shared;

namespace T3Sale.Tests
{
    /// <summary>
    /// The seat sale as the menu opens it (frmT3SaleTicket) against the gateway stand-in: the
    /// play, its first area, two free seats selected, locked and checked out in
    /// frmT3SaleTicketPrint.
    /// </summary>
    [Collection("sale")]
    public class SaleTests
    {
        private readonly SaleFixture fixture;

        public SaleTests(SaleFixture fixture)
        {
            this.fixture = fixture;
            // The seeded policies sell from 9:00 to 21:30: open them all day for the test.
            lock (fixture.Host.Store.SyncRoot)
            {
                // The rows are changed while SyncRoot is held, so the host does not read a policy
                // whose start is rewritten but whose end is not yet.
                foreach (DataRow policy in fixture.Host.Store.Table("Tb_PrjPlaySalePolicy").Rows)
                {
                    policy["F_SaleStartHH"] = 0;
                    policy["F_SaleStartMM"] = 0;
                    policy["F_SaleEndHH"] = 23;
                    policy["F_SaleEndMM"] = 59;
                }
            }
            // Both printer slots name PrintQueue.Printer, so every print lands in the queue that
            // PrintQueue.Snapshot and WaitForNew watch.
            Global.Common.Model.UserPrinters printers = new Global.Common.Model.UserPrinters(PrintQueue.Printer, PrintQueue.Printer, "", "", "");
            Global.Common.Model.PrinterModel printer = new Global.Common.Model.PrinterModel();
            printer.PrinterName = PrintQueue.Printer;
            printer.PrinterDpi = 203;
            printers.PrinterList.Add(printer);
            // These are static client settings, so each test sets them again rather than relying
            // on an earlier test.
            FwApplication.ClientPrinerts = printers;
            FwApplication.ClientTicketPrinterList = new List<Global.Common.Model.PrinterModel> { printer };
        }

        private static frmT3SaleTicket OpenFirstArea()
        {
            int count;
            bool ok;
            string comment;
            // This searches by play name over a window from today to three years ahead, page 0 of
            // 10. Single() fails the test unless exactly one play matches.
            Tb_PrjPlay play = ProxyPrjPlay.GetPrjPlayList("雷雨", "", "", DateTime.Today, DateTime.Today.AddYears(3), 0, 10, out count, out ok, out comment).Single();
            frmT3SaleTicket form = new frmT3SaleTicket();
            form.Show();
            form.SetPrjPlay(play);
            return form;
        }

        /// <summary>Selects the first two free seats of the grid, as two clicks would.</summary>
        private static List<Tb_PrjPlaySeatPicAreaSeat> SelectTwoFreeSeats(frmT3SaleTicket form)
        {
            SeatGridDataViewEx view = Ui.Field<SeatGridDataViewEx>(form, "seatView");
            // Edit state 1 marks a free seat. Ordering by F_Id makes the pick repeatable, and the
            // assert fails early if fewer than two are left.
            List<Tb_PrjPlaySeatPicAreaSeat> free = view.SeatPicAreaSeatList.Where(s => s.F_EditStateId == 1).OrderBy(s => s.F_Id).Take(2).ToList();
            Assert.Equal(2, free.Count);
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in free)
            {
                // A grid cell is matched by row against F_Y and by column against F_X; Single
                // throws if no cell or more than one cell matches.
                view.SelectGridCell(view.GridCellList.Single(c => c.RowIndex == seat.F_Y && c.ColIndex == seat.F_X));
            }
            // The selection is pushed to the customer display, whose labels the first test reads
            // right after this.
            Ui.InvokeMethod(form, "ShowSelection");
            return free;
        }

        private static List<int> TakenSeats(frmT3SaleTicket form)
        {
            // The seat state is asked for the area currently chosen in cbArea. If the call returns
            // false, its comment becomes the failure message.
            Tb_PrjPlaySeatPicArea area = (Tb_PrjPlaySeatPicArea)Ui.Field<ComboBox>(form, "cbArea").SelectedItem;
            int stateTypeId;
            List<int> ids;
            string comment;
            Assert.True(ProxyPrjPlay.GetPrjPlayAreaSeatsState(area, out stateTypeId, out ids, out comment), comment);
            return ids;
        }

        [Fact]
        public void Two_seats_are_sold_printed_and_then_read_as_taken()
        {
            using (frmT3SaleTicket form = OpenFirstArea())
            {
                List<Tb_PrjPlaySeatPicAreaSeat> seats = SelectTwoFreeSeats(form);
                frmT3SaleTicketSeatView display = Ui.Field<frmT3SaleTicketSeatView>(form, "customerView");
                // Two seats at 280 each give 2 tickets and 560 in total; the ticket faces are
                // checked for 280 below.
                Assert.Equal("2张", Ui.Field<Label>(display, "lblF_TotalCount").Text);
                Assert.Equal("560元", Ui.Field<Label>(display, "lblF_TotalMoney").Text);

                // The snapshot is taken before the sale, so WaitForNew counts only this sale's
                // files: two PDFs, one per seat.
                HashSet<string> before = PrintQueue.Snapshot();
                List<string> messages = Ui.DriveModals(() => Ui.InvokeMethod(form, "LockAndSale"), checkout =>
                {
                    Assert.Equal("560", Ui.Field<Label>(checkout, "lblAmount").Text);
                    Ui.Field<TextBox>(checkout, "txtF_CName2").Text = "张三";
                    Ui.Invoke(checkout, "BtnSave_Click");
                });

                // The expected text comes from FwApplication.GetMessage, so the check follows the
                // configured message rather than a fixed string.
                Assert.Contains(FwApplication.GetMessage("order0003"), messages);
                List<string> pdfs = PrintQueue.WaitForNew(before, 2);
                // pdftotext -raw writes the text to standard output, which Run returns as Item2.
                List<string> texts = pdfs.Select(f => PrintQueue.Run("pdftotext", "-raw \"" + f + "\" -").Item2).ToList();
                // A seat's ticket is one whose text holds the play name, the price, and a line
                // ending in the seat number as its last space-separated token.
                foreach (Tb_PrjPlaySeatPicAreaSeat seat in seats)
                {
                    // The face prints the play, the date, the row and seat number, and the sale price.
                    Assert.Contains(texts, t => t.Contains("雷雨") && t.Contains("280") && t.Split('\n').Any(l => l.Trim().Split(' ').Last() == seat.F_Seat.ToString()));
                }
                // After the sale, the server must report both sold seats among the taken ones.
                List<int> taken = TakenSeats(form);
                Assert.All(seats, s => Assert.Contains(s.F_Id, taken));
            }
        }

        [Fact]
        public void Relocking_from_the_checkout_restarts_the_countdown()
        {
            using (frmT3SaleTicket form = OpenFirstArea())
            {
                SelectTwoFreeSeats(form);
                // -1 is left in place if the checkout never opens, and that fails InRange below.
                int left = -1;
                List<string> messages = Ui.DriveModals(() => Ui.InvokeMethod(form, "LockAndSale"), checkout =>
                {
                    // Setting the bar to 30 stands for time already spent. After the relock the
                    // value must be back between 115 and 120, not still 30, and the range leaves
                    // room for ticks.
                    Ui.Field<ProgressBar>(checkout, "progressBarlblLastTime").Value = 30;
                    Ui.Invoke(checkout, "btnReFlash_Click");
                    left = Ui.Field<ProgressBar>(checkout, "progressBarlblLastTime").Value;
                    Ui.Invoke(checkout, "btnClose_Click");
                });

                // order0002 must not be among the messages shown.
                Assert.DoesNotContain(FwApplication.GetMessage("order0002"), messages);
                Assert.InRange(left, 115, 120);
            }
        }

        [Fact]
        public void Closing_the_checkout_without_saving_unlocks_the_seats()
        {
            using (frmT3SaleTicket form = OpenFirstArea())
            {
                List<Tb_PrjPlaySeatPicAreaSeat> seats = SelectTwoFreeSeats(form);
                // If the checkout never appears this stays null, and Assert.All then fails.
                List<int> lockedWhileOpen = null;
                Ui.DriveModals(() => Ui.InvokeMethod(form, "LockAndSale"), checkout =>
                {
                    // The state is read while the dialog is still open, so it shows the lock
                    // rather than a sale.
                    lockedWhileOpen = TakenSeats(form);
                    Ui.Invoke(checkout, "btnClose_Click");
                });

                Assert.All(seats, s => Assert.Contains(s.F_Id, lockedWhileOpen));
                // Once the dialog is closed without saving, neither seat may still be reported as
                // taken.
                List<int> taken = TakenSeats(form);
                Assert.All(seats, s => Assert.DoesNotContain(s.F_Id, taken));
            }
        }

        /// <summary>Sells the first two free seats to the customer (name, address) typed in the checkout; the messages shown and the amount.</summary>
        private static List<string> SellTwo(string name, string address, out string amount)
        {
            using (frmT3SaleTicket form = OpenFirstArea())
            {
                SelectTwoFreeSeats(form);
                // The amount is caught in a local, because C# does not allow an out parameter to
                // be assigned inside a lambda; it is copied to amount afterwards.
                string shown = null;
                List<string> messages = Ui.DriveModals(() => Ui.InvokeMethod(form, "LockAndSale"), checkout =>
                {
                    shown = Ui.Field<Label>(checkout, "lblAmount").Text;
                    Ui.Field<TextBox>(checkout, "txtF_CName2").Text = name;
                    Ui.Field<TextBox>(checkout, "txtF_Address2").Text = address;
                    Ui.Invoke(checkout, "BtnSave_Click");
                });
                amount = shown;
                return messages;
            }
        }

        [Fact]
        public void The_order_list_finds_a_seat_sale_with_its_tickets_and_total()
        {
            string amount;
            // The customer name is used only here, so the search should return exactly the one
            // order; Single() enforces that.
            SellTwo("列表客户", "", out amount);
            using (frmT3SaleList list = new frmT3SaleList())
            {
                list.InitForm();
                Ui.Field<TextBox>(list, "txtUserName").Text = "列表客户";
                // Any message box raised by the search is answered with OK.
                Ui.Answer(() => Ui.Invoke(list, "btnSearch_Click"), text => DialogResult.OK);

                DataGridViewRow row = Ui.Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(2, Convert.ToInt32(row.Cells["F_TotalCount"].Value));
                // The list total must equal the amount the checkout showed for the same sale.
                Assert.Equal(decimal.Parse(amount), Convert.ToDecimal(row.Cells["F_TotalMoney"].Value));
            }
        }

        [Fact]
        public void The_express_note_prints_the_customer_name_and_address()
        {
            HashSet<string> before = PrintQueue.Snapshot();
            string amount;
            List<string> messages = SellTwo("Wang Xiaoming", "No.8 Test Road", out amount);

            // order0040 must not be among the messages shown.
            Assert.DoesNotContain(FwApplication.GetMessage("order0040"), messages);
            // This waits for three new PDFs, the two tickets and one more, and one of them must
            // carry both the customer's name and address.
            List<string> texts = PrintQueue.WaitForNew(before, 3).Select(f => PrintQueue.Run("pdftotext", "-raw \"" + f + "\" -").Item2).ToList();
            Assert.Contains(texts, t => t.Contains("Wang Xiaoming") && t.Contains("No.8 Test Road"));
        }
    }
}
