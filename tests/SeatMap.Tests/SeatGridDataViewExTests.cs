/*
 * Checks how SeatGridDataViewEx turns a list of seats into grid cells and how it edits them. Each
 * test first calls SignIn, which replaces the static code lists and user session that decide
 * colours, marks and access. It then builds seats with Seat and a view over a grid size, and reads
 * cells back through Cell by 1-based column and row. Selection tests drag in pixels through
 * GridUnderTest over 20×20 cells before moving, copying or repricing the selected seats.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AlvaTor.T3Client.Prj.ClassEX;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
using Ticket.Model;
using TicketSeatControl;
using Xunit;

namespace SeatMap.Tests
{
    public class SeatGridDataViewExTests
    {
        /// <summary>
        /// Code list 61 stores these colours as ARGB integer strings, and the tests compare by
        /// ToArgb so only the colour value counts.
        /// </summary>
        static readonly Color Grade1 = Color.FromArgb(255, 200, 0, 0);
        static readonly Color Grade2 = Color.FromArgb(255, 0, 0, 200);
        /// <summary>
        /// Colour the tests expect on a cell that holds no seat.
        /// </summary>
        static readonly Color Blank = Color.FromArgb(-8324873);

        // Price grades 1 and 2 (code list 61) and reserve mark 15 "团" (code list 35); userType 2
        // is a group-booking user.
        static void SignIn(byte userType)
        {
            // These lists and the session are static, so every test calls SignIn first and a later
            // call replaces what an earlier one set.
            FwApplication.Tb_SysBaseCodeList = new List<Tb_SysBaseCode>
            {
                new Tb_SysBaseCode { F_PId = 61, F_CodeId = 1, F_CodeMark = Grade1.ToArgb().ToString() },
                new Tb_SysBaseCode { F_PId = 61, F_CodeId = 2, F_CodeMark = Grade2.ToArgb().ToString() },
                new Tb_SysBaseCode { F_PId = 35, F_CodeId = 15, F_CodeMark = "团" },
            };
            FwApplication.AppInstance.SessionContext = new UserSession { UserInfo = new Tb_SysUser { F_Type = userType } };
        }

        /// <summary>
        /// The row and seat numbers equal y and x, and price defaults to grade 1.
        /// </summary>
        static Tb_PrjPlaySeatPicAreaSeat Seat(int id, int x, int y, byte state, int price = 1, byte reserve = 0, string row = "1排")
        {
            return new Tb_PrjPlaySeatPicAreaSeat
            {
                F_Id = id, F_X = x, F_Y = y, F_EditStateId = state, F_PriceId = price, F_ReserveId = reserve,
                F_RowName = row, F_RowNo = y, F_Seat = x
            };
        }

        static GridCell Cell(SeatGridDataViewEx view, int x, int y)
        {
            // Takes grid coordinates, not pixels: Cell(view, 6, 2) is the last cell of a 6×2 grid.
            return view.GetGridCellByPoint(new Point(x, y));
        }

        [Fact]
        public void CellsTakeThePriceColourAndTheStateBitmapOfTheirSeat()
        {
            SignIn(1);
            var seats = new List<Tb_PrjPlaySeatPicAreaSeat>
            {
                Seat(1, 1, 1, 1, price: 1), Seat(2, 2, 1, 1, price: 2), Seat(3, 3, 1, 3), Seat(4, 4, 1, 4), Seat(5, 5, 1, 5)
            };
            // With the fourth argument true, every grid position gets a cell, seated or not: 6×2 =
            // 12.
            var view = new SeatGridDataViewEx(new Size(6, 2), seats, EnumInfoText.PRNo, true, false);

            Assert.Equal(12, view.GridCellList.Count);
            Assert.Equal(Grade1.ToArgb(), Cell(view, 1, 1).ActiveColor.ToArgb());
            Assert.Equal(Grade2.ToArgb(), Cell(view, 2, 1).ActiveColor.ToArgb());
            Assert.True(Cell(view, 1, 1).ActiveEnable);
            Assert.Null(Cell(view, 1, 1).BackBitmap);

            var locked = Cell(view, 3, 1);
            var sold = Cell(view, 4, 1);
            var closed = Cell(view, 5, 1);
            // States 3, 4 and 5 each disable the cell and draw a bitmap of their own, where state
            // 1 leaves the bitmap null and shows the price colour.
            Assert.False(locked.ActiveEnable || sold.ActiveEnable || closed.ActiveEnable);
            Assert.Equal(3, new[] { locked.BackBitmap, sold.BackBitmap, closed.BackBitmap }.Distinct().Count());
            Assert.DoesNotContain(null, new[] { locked.BackBitmap, sold.BackBitmap, closed.BackBitmap });

            // No seat sits at (6,2), so its cell has id 0.
            var empty = Cell(view, 6, 2);
            Assert.Equal(0, empty.Id);
            Assert.False(empty.ActiveEnable);
            Assert.Equal(Blank.ToArgb(), empty.ActiveColor.ToArgb());
        }

        [Fact]
        public void ReservedSeatsAreForSaleOnlyWithAnAdvanceLicence()
        {
            SignIn(1);
            // Seat 1 carries reserve 15, which has a mark in code list 35, and seat 2 carries
            // reserve 7, which has none.
            var seats = new List<Tb_PrjPlaySeatPicAreaSeat> { Seat(1, 1, 1, 1, reserve: 15), Seat(2, 2, 1, 1, reserve: 7) };
            var view = new SeatGridDataViewEx(new Size(2, 1), seats, EnumInfoText.PRNo, false, false);
            Assert.False(Cell(view, 1, 1).ActiveEnable);
            Assert.NotNull(Cell(view, 1, 1).BackBitmap);
            // User type 1 gets an empty info text, not the reserve mark.
            Assert.Equal("", Cell(view, 1, 1).InfoText);

            view.AdvanceLicList = new List<Tb_PrjPlayAdvanceLic> { new Tb_PrjPlayAdvanceLic { F_AdvanceId = 15 } };
            // The licence list takes effect on Refresh, and a licence for 15 opens seat 1 only,
            // not seat 2 with reserve 7.
            view.Refresh();
            Assert.True(Cell(view, 1, 1).ActiveEnable);
            Assert.False(Cell(view, 2, 1).ActiveEnable);

            // A group-booking user sees the reserve mark and needs a licence of that very reserve.
            SignIn(2);
            view = new SeatGridDataViewEx(new Size(2, 1), seats, EnumInfoText.PRNo, false, false);
            view.AdvanceLicList = new List<Tb_PrjPlayAdvanceLic> { new Tb_PrjPlayAdvanceLic { F_AdvanceId = 7 } };
            view.Refresh();
            // A licence for 7 opens seat 2 but leaves seat 1, with reserve 15, closed.
            Assert.False(Cell(view, 1, 1).ActiveEnable);
            Assert.Equal("团", Cell(view, 1, 1).InfoText);
            Assert.True(Cell(view, 2, 1).ActiveEnable);
        }

        [Fact]
        public void SeatsSelectedOnTheGridMoveTogetherAndNotOntoOtherSeats()
        {
            SignIn(1);
            var seats = new List<Tb_PrjPlaySeatPicAreaSeat> { Seat(1, 1, 1, 1), Seat(2, 2, 1, 1), Seat(3, 4, 1, 1), Seat(4, 2, 2, 5) };
            var view = new SeatGridDataViewEx(new Size(5, 3), seats, EnumInfoText.None, true, true);
            // With 20-pixel cells, pixel p falls in column or row p / 20 + 1.
            var grid = new GridUnderTest { CellSize = new Size(20, 20), DataView = view };

            grid.Drag(new Point(5, 5), new Point(35, 35));   // rows 1-2, columns 1-2: the closed seat 4 is skipped

            Assert.Equal(new[] { 1, 2 }, view.SelectTb_VenueSeatPicAreaSeatList().Select(s => s.F_Id).OrderBy(i => i));
            Assert.False(view.MoveSelectSeat(EnumPosition.Right, 2));          // seat 2 would land on seat 3
            // The failed move leaves every x unchanged, so the selected seats move all together or
            // not at all.
            Assert.Equal(new[] { 1, 2, 4, 2 }, view.SeatPicAreaSeatList.OrderBy(s => s.F_Id).Select(s => s.F_X));
            Assert.False(view.MoveSelectSeat(EnumPosition.Up, 1));             // off the grid

            // Down 2 takes row 1 to row 3, the last of three, and seat 2 passes over seat 4 at
            // (2,2), since only the landing cells must be free.
            Assert.True(view.MoveSelectSeat(EnumPosition.Down, 2));
            Assert.Equal("1,3 2,3", string.Join(" ", view.SeatPicAreaSeatList.Where(s => s.F_Id <= 2).OrderBy(s => s.F_Id).Select(s => s.F_X + "," + s.F_Y)));
            // The cells follow the move: id 1 now sits at (1,3), and (1,1) is empty.
            Assert.Equal(1, Cell(view, 1, 3).Id);
            Assert.Equal(0, Cell(view, 1, 1).Id);
        }

        [Fact]
        public void CopiedSeatsTakeThePriceAndReserveSetOnThem()
        {
            SignIn(1);
            var seats = new List<Tb_PrjPlaySeatPicAreaSeat> { Seat(1, 1, 1, 1), Seat(2, 2, 1, 1) };
            var view = new SeatGridDataViewEx(new Size(3, 2), seats, EnumInfoText.None, true, true);
            var grid = new GridUnderTest { CellSize = new Size(20, 20), DataView = view };

            // Pixels (5,5) to (25,15) select columns 1–2 of row 1, which holds seats 1 and 2.
            grid.Drag(new Point(5, 5), new Point(25, 15));
            // Copies them one row down, to (1,2) and (2,2), the free second row of the 3×2 grid.
            Assert.True(view.CopySelectSeat(EnumPosition.Down, 1, EnumAddType.Seat, 0, 1, new List<Tb_PrjPlaySeatPicAreaRow>()));
            grid.Drag(new Point(5, 25), new Point(25, 35));   // the two copies, both with id 0
            // Price and reserve go only to the selected copies, though both have id 0, and the
            // originals stay at 1/0.
            view.SetPriceSelectSeat(2);
            view.SetAdvanceSelectSeat(15);

            // The copies are appended after the originals in SeatPicAreaSeatList.
            Assert.Equal("1,1:1/0 2,1:1/0 1,2:2/15 2,2:2/15", string.Join(" ", view.SeatPicAreaSeatList.Select(s => s.F_X + "," + s.F_Y + ":" + s.F_PriceId + "/" + s.F_ReserveId)));
        }

        [Fact]
        public void RowRulerNamesEachRowWithSeats()
        {
            SignIn(1);
            var seats = new List<Tb_PrjPlaySeatPicAreaSeat>
            {
                Seat(1, 3, 1, 1, row: "A"), Seat(2, 4, 1, 1, row: "A"), Seat(3, 5, 1, 1, row: "B"), Seat(4, 3, 3, 1, row: "3排")
            };
            var view = new SeatGridDataViewEx(new Size(6, 4), seats, EnumInfoText.None, false, false);

            // Row 1 holds names A and B, so its ruler shows A with an ellipsis, rows 2 and 4 have
            // no seats and get no ruler cell, and every ruler cell sits in column 2.
            Assert.Equal(new[] { "1,2:A…", "3,2:3排" }, view.RuleGridCellList.Select(c => c.RowIndex + "," + c.ColIndex + ":" + c.InfoText));
            // With the fourth argument false, only the four seats get cells, not all 24 positions
            // of the 6×4 grid.
            Assert.Equal(4, view.GridCellList.Count);
        }
    }
}
