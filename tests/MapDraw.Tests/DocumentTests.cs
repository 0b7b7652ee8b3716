/*
 * Builds a sample face and checks how Document and its DrawObject items survive BinaryFormatter,
 * DocumentManager files and XmlSerializer, judging rendering by counting dark pixels inside known
 * rectangles. MakeFace places four objects in separate areas of a 320 x 200 bitmap that Render
 * fills, and DarkPixels counts pixels darker than half brightness in a region. Items.Add puts each
 * new object at index 0, so the face's order is reversed in Items. Later tests cover redraw on a
 * new value, print zoom, regex text dictionaries, selection events after loading, and cut, copy
 * and paste.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using MapDraw.Core;
using MapDraw.IO;
using MapDraw.Objects;
using Xunit;

namespace MapDraw.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// A face as the print chain fills it: text, DB text, a 128 bar code and a QR code, in
        /// separate places on an 80 x 50 mm ticket.
        /// </summary>
        internal static Document MakeFace()
        {
            Document doc = new Document("face");
            doc.Width = 80;
            doc.Height = 50;
            DrawRectangleText text = new DrawRectangleText(10, 10, 120, 30);
            text.LabelText = "HELLO";
            doc.Items.Add(text);
            DrawRectangleDBText db = new DrawRectangleDBText(10, 60, 120, 30);
            db.DataPropertyName = "PRJNAME";
            db.LabelText = "SHOW 1";
            doc.Items.Add(db);
            Draw128Code code = new Draw128Code(10, 120, 150, 40);
            code.Value = "TK0001#";
            doc.Items.Add(code);
            DrawQRCode qr = new DrawQRCode(200, 10, 90, 90);
            qr.Value = "http://127.0.0.1/1024?12345";
            doc.Items.Add(qr);
            return doc;
        }

        /// <summary>
        /// A 320 x 200 bitmap takes in every object of the face, the QR code reaching x 290 and the
        /// bar code y 160.
        /// </summary>
        internal static Bitmap Render(Document doc)
        {
            Bitmap bmp = new Bitmap(320, 200);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                doc.Items.Draw(g);
            }
            return bmp;
        }

        /// <summary>
        /// Right and Bottom are exclusive, so a 120 x 30 rectangle checks exactly 3600 pixels.
        /// </summary>
        internal static int DarkPixels(Bitmap bmp, Rectangle r)
        {
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }

        private static Document BinaryRoundTrip(Document doc)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, doc);
            ms.Position = 0;
            // Only the read goes through DocumentBinder, so each type in the face must pass the
            // binder for the cast to succeed.
            return (Document)new BinaryFormatter { Binder = new DocumentBinder() }.Deserialize(ms);
        }

        [Fact]
        public void A_face_saved_and_loaded_with_BinaryFormatter_draws_each_object_where_it_stands()
        {
            Document loaded = BinaryRoundTrip(MakeFace());

            Assert.Equal("face", loaded.Name);
            Assert.Equal(80, loaded.Width);
            Assert.Equal(4, loaded.Items.Count);
            // With Add inserting at the front, index 1 is the bar code and index 2 the DB text.
            Assert.Equal("TK0001#", ((Draw128Code)loaded.Items[1]).Value);
            Assert.Equal("PRJNAME", loaded.Items[2].DataPropertyName);

            using (Bitmap bmp = Render(loaded))
            {
                Assert.True(DarkPixels(bmp, new Rectangle(10, 10, 120, 30)) > 20, "text");
                // The first and last 25 columns of the text box stay blank, so "HELLO" sits inside
                // the box rather than starting at its left edge.
                Assert.Equal(0, DarkPixels(bmp, new Rectangle(10, 10, 25, 30)));
                Assert.Equal(0, DarkPixels(bmp, new Rectangle(105, 10, 25, 30)));
                Assert.True(DarkPixels(bmp, new Rectangle(10, 60, 120, 30)) > 20, "db text");
                int bars = DarkPixels(bmp, new Rectangle(10, 120, 150, 40));
                // For the 150 x 40 area, between 1000 and 5000 dark pixels means it is neither
                // empty nor solid.
                Assert.True(bars > 1000 && bars < 150 * 40 - 1000, "bar code has bars and gaps");
                int modules = DarkPixels(bmp, new Rectangle(200, 10, 90, 90));
                Assert.True(modules > 1000 && modules < 90 * 90 - 1000, "qr code has modules");
                // The area right of the bar code and below the QR code holds no object and must
                // stay white.
                Assert.Equal(0, DarkPixels(bmp, new Rectangle(180, 120, 130, 70)));
            }
        }

        [Fact]
        public void A_face_file_keeps_its_picture_and_a_file_of_another_type_is_refused()
        {
            Document doc = new Document();
            DrawImage image = new DrawImage(10, 10, 20, 20);
            image.Picture = new Bitmap(4, 3);
            doc.Items.Add(image);
            // GetTempFileName creates the file, which Save then overwrites.
            string file = Path.GetTempFileName();
            try
            {
                DocumentManager.Save(doc, file);
                Assert.Equal(new Size(4, 3), ((DrawImage)DocumentManager.Load(file).Items[0]).Picture.Size);
                // The same file is replaced with a serialized Hashtable, which Load must reject
                // with an exception.
                using (FileStream fs = File.Create(file))
                    new BinaryFormatter().Serialize(fs, new Hashtable());
                Assert.Throws<SerializationException>(() => DocumentManager.Load(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void A_new_value_redraws_the_code_from_that_value()
        {
            Document doc = MakeFace();
            Draw128Code code = (Draw128Code)doc.Items[1];
            Bitmap first = Render(doc);
            code.Value = "ANOTHER-VALUE-99";
            Bitmap second = Render(doc);
            bool differ = false;
            // Row 140 crosses the middle of the 40-pixel-high bar code, and the loop stops at the
            // first differing pixel.
            for (int x = 10; x < 160 && !differ; x++)
                if (first.GetPixel(x, 140) != second.GetPixel(x, 140)) differ = true;
            Assert.True(differ);
        }

        [Fact]
        public void The_xml_form_of_a_face_reads_back_in_its_order_and_draws()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Document));
            StringWriter writer = new StringWriter();
            Document face = MakeFace();
            // Drawn first, as the print engine has done by then: the codes carry their pictures.
            Render(face).Dispose();
            serializer.Serialize(writer, face);
            // The pictures drawn by Render appear in the XML as PictureBase64String.
            Assert.Contains("PictureBase64String", writer.ToString());

            Document back = (Document)serializer.Deserialize(new StringReader(writer.ToString()));

            // In the saved order: the last added (the QR code) stays on top, at Items[0].
            Assert.Equal(4, back.Items.Count);
            // Each index keeps its type, so the XML form preserves the item order.
            for (int i = 0; i < 4; i++)
                Assert.IsType(face.Items[i].GetType(), back.Items[i]);
            DrawQRCode qr = (DrawQRCode)back.Items[0];
            Assert.Equal("http://127.0.0.1/1024?12345", qr.Value);
            Assert.Equal(new Rectangle(200, 10, 90, 90), qr.Rectangle);
            using (Bitmap bmp = Render(back))
            {
                Assert.True(DarkPixels(bmp, new Rectangle(200, 10, 90, 90)) > 1000);
                Assert.True(DarkPixels(bmp, new Rectangle(10, 10, 120, 30)) > 20);
            }
        }

        [Fact]
        public void Drawing_at_a_print_zoom_shrinks_the_fonts_and_a_plain_draw_restores_them()
        {
            // The print engine scales the Graphics by dpi / 100 and hands the same factor to
            // Draw, so the fonts must shrink by it; the printer page then draws with Draw(g).
            Document doc = new Document();
            DrawRectangleText text = new DrawRectangleText(0, 0, 203, 80);
            text.LabelFont = new Font("DejaVu Sans", 12f);
            doc.Items.Add(text);
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                doc.Items.Draw(g, 2.03f);
                // Drawing at zoom 2.03 sets the draw font to 12 / 2.03, about 5.91 points, checked
                // to two decimals.
                Assert.Equal(12f / 2.03f, text.LabelFontDraw.Size, 2);
                doc.Items.Draw(g);
                // A plain Draw puts the draw font back to the full 12 points, so the zoom does not
                // stick.
                Assert.Equal(12f, text.LabelFontDraw.Size, 2);
            }
        }

        [Fact]
        public void A_regex_text_keeps_its_format_dictionaries_through_the_binary_form()
        {
            Document doc = new Document();
            DrawRectangleDBText regex = new DrawRectangleDBText(0, 0, 100, 20);
            regex.TypeEnum = DrawObjectTypeEnum.DrawRectangleDBTextRegex;
            // Only ROWNO gets format and sample entries, while SEATNO appears only in the format
            // string.
            regex.LabelTextFormat = "[ROWNO]排[SEATNO]号";
            regex.LabelTextRegexFormatDict.Add("ROWNO", "{0}");
            regex.LabelTextRegexSampleDict.Add("ROWNO", "5");
            doc.Items.Add(regex);

            // The checks read these members through the DrawObject base type.
            DrawObject back = BinaryRoundTrip(doc).Items[0];

            Assert.Equal(DrawObjectTypeEnum.DrawRectangleDBTextRegex, back.TypeEnum);
            Assert.Equal("[ROWNO]排[SEATNO]号", back.LabelTextFormat);
            Assert.Equal("{0}", back.LabelTextRegexFormatDict["ROWNO"]);
            Assert.Equal("5", back.LabelTextRegexSampleDict["ROWNO"]);
        }

        [Fact]
        public void A_loaded_document_reports_selection_changes()
        {
            Document loaded = BinaryRoundTrip(MakeFace());
            int changes = 0;
            // The handler is attached after loading, so this checks that a deserialized document
            // still raises the event.
            loaded.SelectedObjectChanged += delegate { changes++; };

            loaded.Items[0].SetSelectedState(true);

            // Selecting one object raises exactly one change.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void Paste_adds_fresh_copies_and_removes_only_what_the_last_cut_took()
        {
            Document doc = new Document();
            DrawRectangle a = new DrawRectangle(0, 0, 40, 40);
            DrawRectangle b = new DrawRectangle(100, 0, 40, 40);
            doc.Items.Add(a);
            doc.Items.Add(b);

            // Cut a, then copy b instead: the paste brings b's copy and a stays.
            a.SetSelectedState(true);
            // Cut alone does not remove a, as the count of three after the paste shows.
            doc.CutSelection();
            a.SetSelectedState(false);
            b.SetSelectedState(true);
            doc.CopySelection();
            doc.Paste();
            Assert.Equal(3, doc.Items.Count);
            // The paste brought only b's copy and left a, since the last clipboard action was a
            // copy.
            Assert.Contains(a, doc.Items);

            // A second paste adds another copy, 20 further on; the first copy stays where it was.
            doc.Paste();
            Assert.Equal(4, doc.Items.Count);
            Assert.NotSame(doc.Items[0], doc.Items[1]);
            // b stands at (100, 0): the first copy is offset by 20 to (120, 20), and the newer
            // one, now at index 0, by another 20 to (140, 40).
            Assert.Equal(new Rectangle(140, 40, 40, 40), doc.Items[0].Rectangle);
            Assert.Equal(new Rectangle(120, 20, 40, 40), doc.Items[1].Rectangle);
        }
    }
}
