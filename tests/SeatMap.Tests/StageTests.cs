/*
 * Checks how StageControl takes a DrawStage. After a BinaryFormatter round trip, the grid
 * rectangle, label, direction and picture pixels survive, and the control sizes itself from Rect.
 * A new control's stage has no picture. Setting SeatGridSize places and sizes the control by grid
 * cells.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Venue.Draw;
using Venue.Draw.StageObjects;
using Xunit;

namespace SeatMap.Tests
{
    public class StageTests
    {
        [Fact]
        public void StageSurvivesTheBinaryFormatterAsTheSeatAreaStoresIt()
        {
            // One red pixel shows that the picture's pixel data survives the round trip, not just
            // an image of the same size.
            var picture = new Bitmap(8, 8);
            picture.SetPixel(3, 3, Color.Red);
            var stage = new DrawStage
            {
                Rect = new Rectangle(0, 0, 120, 40),
                SeatPicGridRect = new Rectangle(2, 0, 8, 3),
                LabelText = "舞台",
                Picture = picture,
                StageDirection = 1
            };
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, stage);
                bytes = ms.ToArray();
            }

            var control = new StageControl();
            control.DarwStage = (DrawStage)new BinaryFormatter().Deserialize(new MemoryStream(bytes));

            var back = control.DarwStage;
            Assert.Equal(new Rectangle(2, 0, 8, 3), back.SeatPicGridRect);
            Assert.Equal("舞台", back.LabelText);
            Assert.Equal(1, back.StageDirection);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)back.Picture).GetPixel(3, 3).ToArgb());
            // The control's size comes from the stage's Rect, 120×40.
            Assert.Equal(new Size(120, 40), control.Size);
        }

        [Fact]
        public void DefaultPictureWithoutDirectionIsDropped()
        {
            var control = new StageControl();
            Assert.Null(control.DarwStage.Picture);
        }

        [Fact]
        public void StageSnapsToItsGridCellsWhenTheCellSizeIsGiven()
        {
            var control = new StageControl();
            control.DarwStage = new DrawStage { Rect = new Rectangle(0, 0, 105, 105), SeatPicGridRect = new Rectangle(2, 1, 4, 2) };

            control.SeatGridSize = new Size(15, 15);

            // Each grid value is multiplied by the 15-pixel cell: 2×15 = 30, 1×15 = 15, 4×15 = 60
            // and 2×15 = 30, and the 105×105 Rect gives way to 60×30.
            Assert.Equal(new Rectangle(30, 15, 60, 30), control.Bounds);
            Assert.Equal(new Size(60, 30), control.DarwStage.Rect.Size);
        }
    }
}
