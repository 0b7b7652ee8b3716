/*
 * Tests drive a SeatGrid with made-up mouse presses, moves and releases, then check which seats
 * are selected, what shapes are drawn, what the grid paints, and how label documents save, load,
 * copy and paste. GridUnderTest turns a drag or click into the three protected mouse handlers,
 * always in the order press, move, release. NewGrid gives every test the same 10 by 10 grid of
 * 20-pixel cells with column 3 inactive. Selected turns the selection into one sorted string so a
 * single Assert.Equal can check it. The shape and document tests show that shapes keep their place
 * in cells and are rescaled whenever CellSize changes.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using TicketSeatControl;
using TicketSeatControl.Core;
using TicketSeatControl.IO;
using TicketSeatControl.Objects;
using TicketSeatControl.Tools;
using Xunit;

namespace SeatMap.Tests
{
    /// <summary>
    /// A SeatGrid the tests can press, drag and release on, as the mouse does.
    /// </summary>
    class GridUnderTest : SeatGrid
    {
        public void Drag(Point from, Point to)
        {
            // The press comes first so the active tool starts from the first point; the move with
            // zero clicks carries the end point; the release at that same point finishes the
            // tool's action.
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        public void Click(Point at)
        {
            // A click is a drag that never leaves its point, so the move event carries the press
            // point again.
            Drag(at, at);
        }
    }

    public class SeatGridTests
    {
        // 10 x 10 cells of 20 pixels; the cells of column 3 are not for sale.
        static GridUnderTest NewGrid()
        {
            var grid = new GridUnderTest { CellSize = new Size(20, 20), SizeRowsCols = new Size(10, 10) };
            foreach (var cell in grid.DataView.GridCellList)
            {
                // Indices are one-based, so column 3 covers pixels 40 to 59 across every row.
                cell.ActiveEnable = cell.ColIndex != 3;
                cell.ActiveColor = Color.Green;
            }
            return grid;
        }

        static string Selected(SeatGrid grid)
        {
            // Sorting by row, then column, keeps the string the same whatever order the list
            // holds; e.g. "2,2 2,4 3,2 3,4". An empty selection gives "".
            return string.Join(" ", grid.DataView.SelectGridCellList
                .OrderBy(c => c.RowIndex).ThenBy(c => c.ColIndex)
                .Select(c => c.RowIndex + "," + c.ColIndex));
        }

        [Fact]
        public void RubberBandOfThePointerToolSelectsTheActiveSeatsItTouches()
        {
            var grid = NewGrid();
            Assert.IsType<ToolPointer>(grid.ActiveTool);

            // The band runs from cell 2,2 (pixel 25) to column 4 (pixel 75) and row 3 (pixel 55);
            // the inactive column 3 is left out of the expected result.
            grid.Drag(new Point(25, 25), new Point(75, 55));

            Assert.Equal("2,2 2,4 3,2 3,4", Selected(grid));
            // Once the button is released, the band rectangle is no longer drawn.
            Assert.False(grid.DrawNetRectangle);
        }

        [Fact]
        public void ClickSelectsOneSeatAndInactiveCellsOnlyWhileEditing()
        {
            var grid = NewGrid();
            grid.Click(new Point(10, 10));
            Assert.Equal("1,1", Selected(grid));
            // Pixel 39 is the last pixel of cell 2,2, and the expected "2,2" alone shows that a
            // new click replaces the earlier selection.
            grid.Click(new Point(39, 39));
            Assert.Equal("2,2", Selected(grid));

            grid.Click(new Point(45, 5));      // column 3: not for sale
            // Clicking an inactive cell outside edit mode leaves nothing selected.
            Assert.Equal("", Selected(grid));

            grid.EditEnable = true;
            grid.Click(new Point(45, 5));
            Assert.Equal("1,3", Selected(grid));
        }

        [Fact]
        public void CellUnderAPointIsOneBasedAndNoneOffTheGrid()
        {
            var grid = NewGrid();
            // The result is (column, row): x = 20 starts column 2 while y = 19 is still row 1.
            Assert.Equal(new Point(1, 1), grid.GetCellPoint(new Point(0, 0)));
            Assert.Equal(new Point(1, 1), grid.GetCellPoint(new Point(19, 19)));
            Assert.Equal(new Point(2, 1), grid.GetCellPoint(new Point(20, 19)));
            Assert.Equal(new Point(10, 10), grid.GetCellPoint(new Point(199, 199)));
            // A point one pixel past the last cell gives Point.Empty rather than a cell.
            Assert.Equal(Point.Empty, grid.GetCellPoint(new Point(200, 10)));
            // Ten cells of 20 pixels make 200, and the control is one pixel wider and taller than
            // that.
            Assert.Equal(new Size(201, 201), grid.Size);
        }

        [Fact]
        public void RectangleToolDrawsAShapeInCellsThatFollowsTheCellSize()
        {
            var grid = NewGrid();
            grid.ActiveTool = new ToolRectangle();

            // A corner drag grows both sides alike.
            grid.Drag(new Point(20, 20), new Point(80, 80));

            var shape = Assert.IsType<DrawRectangle>(grid.LableDocument.Items[0]);
            Assert.Equal(new Rectangle(20, 20, 60, 60), shape.Rectangle);
            // The shape is also held in cells: 20 / 20 = 1 for Left and Top, 60 / 20 = 3 for Cols
            // and Rows.
            Assert.Equal(new[] { 1f, 1f, 3f, 3f }, new[] { shape.Left, shape.Top, shape.Cols, shape.Rows });
            // After drawing one shape, the tool goes back to the pointer; drawing selects no seat
            // and marks the document dirty.
            Assert.IsType<ToolPointer>(grid.ActiveTool);
            Assert.Equal("", Selected(grid));
            Assert.True(grid.LableDocument.IsDirty);

            grid.CellSize = new Size(10, 10);
            // At the new cell size the shape is rebuilt from its cells: 1 × 10 = 10 and 3 × 10 =
            // 30.
            Assert.Equal(new Rectangle(10, 10, 30, 30), shape.Rectangle);
        }

        [Fact]
        public void PressOnAShapeMovesItAndSelectsNoSeat()
        {
            var grid = NewGrid();
            // The constructor takes pixels and the current cell size, so this shape covers cells 2
            // to 3 in both directions.
            var shape = new DrawRectangle(40, 40, 40, 40, grid.CellSize);
            grid.LableDocument.Items.Add(shape);

            grid.Drag(new Point(50, 50), new Point(70, 90));

            // The drag moves by (20, 40), giving 40 + 20 = 60 and 40 + 40 = 80; the size stays 40.
            Assert.Equal(new Rectangle(60, 80, 40, 40), shape.Rectangle);
            Assert.True(shape.Selected);
            Assert.Equal("", Selected(grid));
        }

        [Fact]
        public void SelectedPointerBandSelectsAndHandleDragResizes()
        {
            var grid = NewGrid();
            grid.ActiveTool = new ToolSelectedPointer();
            var shape = new DrawRectangle(140, 140, 40, 40, grid.CellSize);
            grid.LableDocument.Items.Add(shape);

            grid.Drag(new Point(25, 25), new Point(150, 150));
            Assert.True(shape.Selected);
            // Contains is used because the band also reaches seats beyond row 2.
            Assert.Contains("2,2 2,4", Selected(grid));
            Assert.False(grid.DrawNetRectangle);

            // Handle 5 is the lower right corner; a corner grows both sides by the smaller step.
            grid.Drag(new Point(180, 180), new Point(195, 190));
            // The drag moves 15 to the right and 10 down; the smaller step, 10, makes 40 + 10 = 50
            // on both sides.
            Assert.Equal(new Rectangle(140, 140, 50, 50), shape.Rectangle);
        }

        [Fact]
        public void PastedLineKeepsItsLengthAndFollowsTheCellSize()
        {
            var doc = new Document { CellSize = new Size(20, 20) };
            // As long as the paste offset of 20 by 20.
            var line = new DrawLine(40, 40, 60, 60, doc.CellSize);
            doc.Items.Add(line);
            // Only selected objects are copied, so the line is selected first.
            line.SetSelectedState(true);
            doc.CopySelection();
            doc.Paste();

            // The copy is the only item that is not the original line.
            var copy = (DrawLine)doc.Items.Find(o => o != line);
            Assert.Equal(new Point(60, 60), copy.StartPoint);
            Assert.Equal(new Point(80, 80), copy.EndPoint);
            doc.CellSize = new Size(10, 10);
            // The copy's points follow the cell size: 60 / 20 × 10 = 30 and 80 / 20 × 10 = 40.
            Assert.Equal(new Point(30, 30), copy.StartPoint);
            Assert.Equal(new Point(40, 40), copy.EndPoint);
        }

        [Fact]
        public void PaintShowsCellColourStateBitmapAndSelection()
        {
            var grid = NewGrid();
            var state = new Bitmap(4, 4);
            using (var g = Graphics.FromImage(state)) g.Clear(Color.Red);
            // Cell 1,2 covers pixels 20 to 39, so the red bitmap shows at pixel 30 and not at
            // pixel 10.
            grid.DataView.GridCellList.First(c => c.RowIndex == 1 && c.ColIndex == 2).BackBitmap = state;
            grid.Click(new Point(70, 10));   // row 1, column 4

            using (var bmp = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height));
                Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(30, 10).ToArgb());
                // The selected seat is painted in a colour other than its active green.
                Assert.NotEqual(Color.Green.ToArgb(), bmp.GetPixel(70, 10).ToArgb());
                // x = 20 is the first pixel of column 2, and the grid line drawn there covers the
                // cell's own colour.
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(20, 10).ToArgb());   // grid line
            }
        }

        [Fact]
        public void SavedDocumentLoadsWithItsStageAndCopiesPasteOffset()
        {
            var doc = new Document { CellSize = new Size(20, 20) };
            Assert.True(doc.CreateStateObject(new Size(10, 10)));
            // A second stage is refused, so a document holds at most one.
            Assert.False(doc.CreateStateObject(new Size(10, 10)));
            // At cell size 20 this is cells (0, 5, 3, 1).
            var text = new DrawRectangleText(0, 100, 60, 20, doc.CellSize) { Text = "A区" };
            doc.Items.Add(text);
            string file = Path.GetTempFileName();
            try
            {
                DocumentManager.Save(doc, file);
                var grid = new SeatGrid { CellSize = new Size(10, 10) };
                // Giving the loaded document to a grid with 10-pixel cells rescales every item:
                // the text's cells (0, 5, 3, 1) become (0, 50, 30, 10).
                grid.LableDocument = DocumentManager.Load(file);
                var items = grid.LableDocument.Items;

                var stage = (DrawRectangleStage)items.Find(o => o.TypeEnum == DrawObjectTypeEnum.RECTANGLE_STAGE);
                // In cells this stage is (1, 0, 8, 5) at the grid's cell size of 10.
                Assert.Equal(new Rectangle(10, 0, 80, 50), stage.Rectangle);
                var loaded = (DrawRectangleText)items.Find(o => o.TypeEnum == DrawObjectTypeEnum.DrawRectangleText);
                Assert.Equal("A区", loaded.Text);
                Assert.Equal(new Rectangle(0, 50, 30, 10), loaded.Rectangle);

                loaded.SetSelectedState(true);
                grid.LableDocument.CopySelection();
                grid.LableDocument.Paste();
                // The stage, the loaded text and its copy.
                Assert.Equal(3, items.Count);
                // The copy comes first in the list and is shifted 20 pixels each way, as at cell
                // size 20: (0 + 20, 50 + 20).
                Assert.Equal(new Rectangle(20, 70, 30, 10), items[0].Rectangle);
                Assert.Equal("A区", items[0].Text);
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void SavedDocumentKeepsItsImageAndAFileOfAnotherTypeIsRefused()
        {
            var doc = new Document { CellSize = new Size(20, 20) };
            doc.Items.Add(new DrawImage(0, 0, 40, 40, doc.CellSize) { BackGroundImage = new Bitmap(4, 3) });
            string file = Path.GetTempFileName();
            try
            {
                DocumentManager.Save(doc, file);
                // The image comes back at its own size of 4 by 3 pixels.
                Assert.Equal(new Size(4, 3), ((DrawImage)DocumentManager.Load(file).Items[0]).BackGroundImage.Size);
                // Overwrites the file with a stream that is valid BinaryFormatter output but holds
                // a Hashtable instead of a document.
                using (FileStream fs = File.Create(file))
                    new BinaryFormatter().Serialize(fs, new Hashtable());
                Assert.Throws<SerializationException>(() => DocumentManager.Load(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
