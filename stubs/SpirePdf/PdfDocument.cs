// Stand-in for Spire.PDF (not the vendor's library): the members PrjPlay.Utils' TicketPrintEngine calls
// (a document of pages of given sizes, an image drawn on a page's canvas, saved to a file),
// written on PDFsharp. Sizes and positions are in points, as the caller passes them.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using Spire.Pdf.Graphics;

namespace Spire.Pdf
{
    public class PdfDocument
    {
        private readonly PdfSharp.Pdf.PdfDocument doc = new PdfSharp.Pdf.PdfDocument();

        public PdfDocument()
        {
            PageSettings = new PdfPageSettings();
            Pages = new PdfPageCollection(this);
        }

        public PdfPageSettings PageSettings { get; private set; }

        public PdfPageCollection Pages { get; private set; }

        internal PdfPageBase AddPage(SizeF size)
        {
            var page = doc.AddPage();
            page.Width = XUnit.FromPoint(size.Width);
            page.Height = XUnit.FromPoint(size.Height);
            return new PdfPageBase(page, PageSettings.Margin);
        }

        public void SaveToFile(string fileName)
        {
            foreach (var p in Pages.Added) p.Canvas.Close();
            doc.Save(fileName);
        }
    }

    public class PdfPageSettings
    {
        internal float Margin = 40;

        public void SetMargins(float margin) { Margin = margin; }
    }

    public class PdfPageCollection
    {
        private readonly PdfDocument owner;
        internal readonly List<PdfPageBase> Added = new List<PdfPageBase>();

        internal PdfPageCollection(PdfDocument owner) { this.owner = owner; }

        public PdfPageBase Add(SizeF size)
        {
            var page = owner.AddPage(size);
            Added.Add(page);
            return page;
        }

        public int Count { get { return Added.Count; } }
    }

    public class PdfPageBase
    {
        internal PdfPageBase(PdfSharp.Pdf.PdfPage page, float margin)
        {
            Canvas = new PdfCanvas(page, margin);
        }

        public PdfCanvas Canvas { get; private set; }
    }
}

namespace Spire.Pdf.Graphics
{
    public class PdfCanvas
    {
        private readonly PdfSharp.Pdf.PdfPage page;
        private readonly float margin;
        private XGraphics gfx;

        internal PdfCanvas(PdfSharp.Pdf.PdfPage page, float margin)
        {
            this.page = page;
            this.margin = margin;
        }

        /// <summary>Draws the image into the rectangle (points), measured from the page margin.</summary>
        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            if (gfx == null) gfx = XGraphics.FromPdfPage(page);
            gfx.DrawImage(image.Image, margin + x, margin + y, width, height);
        }

        internal void Close()
        {
            if (gfx != null) gfx.Dispose();
            gfx = null;
        }
    }

    public class PdfImage
    {
        internal XImage Image;

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>Takes the image as PNG (lossless), sized in its pixels.</summary>
        public static PdfImage FromImage(Image image)
        {
            var ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            return new PdfImage { Image = XImage.FromStream(ms), Width = image.Width, Height = image.Height };
        }
    }
}
