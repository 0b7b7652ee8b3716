/*
 * Checks how DocumentPrintEngine lays copies of a document out on A4 paper: columns and rows are
 * worked out from the page size, the column gap and the document size, and copies fill the page
 * row by row before moving to a new page.
 */
using System.Drawing.Printing;
using MapDraw.Core;
using MapDraw.Printing;
using Xunit;

namespace MapDraw.Tests
{
    public class PrintEngineTests
    {
        [Fact]
        public void Copies_fill_the_page_in_rows_and_columns_then_go_on_to_the_next_page()
        {
            DocumentPrintEngine engine = new DocumentPrintEngine();
            // A4 in hundredths of an inch with no margins: 210 x 297 mm.
            engine.Format.PageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            // Zero margins make the printable area the whole paper.
            engine.Format.PageSettings.Margins = new Margins(0, 0, 0, 0);
            engine.Format.ColumnsSepWidth = 5;
            Document face = new Document("face");
            face.Width = 100;
            face.Height = 60;
            // Subscribed after the format is set, so only the two assignments below are counted.
            int changes = 0;
            engine.ParametersChanged += delegate { changes++; };

            engine.Document = face;
            engine.Copies = 9;

            // (210 + 5) / (100 + 5) = 2 columns, 297 / 60 = 4 rows.
            Assert.Equal(2, engine.Columns);
            // Rows take no gap: 297 / 60 = 4.95, cut down to 4.
            Assert.Equal(4, engine.Rows);
            Assert.Equal(9, engine.Count);
            // With 2 × 4 = 8 cells a page, the ninth copy needs a second page.
            Assert.Equal(2, engine.PagesCount);
            Cell last = engine.Cells[8];
            // Page, row and column are zero-based: the ninth copy (index 8) opens page 1 at row 0,
            // column 0.
            Assert.Equal(1, last.Page);
            Assert.Equal(0, last.Row);
            Assert.Equal(0, last.Column);
            // Cells fill row by row: index 3 gives row 3 / 2 = 1 and column 3 % 2 = 1.
            Assert.Equal(1, engine.Cells[3].Row);
            Assert.Equal(1, engine.Cells[3].Column);
            // Setting Document and then Copies each raised ParametersChanged once.
            Assert.Equal(2, changes);
        }
    }
}
