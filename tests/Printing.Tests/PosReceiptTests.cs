using System;
using System.Collections.Generic;
using System.IO;
using POSPrinter;
using Xunit;

namespace Printing.Tests
{
    public class PosReceiptTests
    {
        /// <summary>A receipt template as the POS settings hold it: printer section and text blocks.</summary>
        private const string Template = @"{
  ""printer"": { ""name"": """ + PrintQueue.Printer + @""", ""width"": 80, ""leftmargin"": 5, ""rightmargin"": 5, ""sleepmilliseconds"": 0 },
  ""templet"": {
    ""title"": { ""font"": ""DejaVu Sans,10,bold"", ""lineheight"": 6,
      ""contents"": [ { ""type"": ""text"", ""left"": 0, ""content"": ""RECEIPT #orderno#"" } ] },
    ""body"": { ""font"": ""DejaVu Sans,9,regular"", ""lineheight"": 5,
      ""contents"": [
        { ""type"": ""text"", ""left"": 0, ""content"": ""Seat: #seat#"" },
        { ""type"": ""text"", ""left"": 0, ""content"": ""Price: #price# #policy#"" },
        { ""type"": ""-"", ""left"": 0, ""content"": """" },
        { ""type"": ""text"", ""left"": 0, ""content"": ""Note: #note#"" },
        { ""type"": ""qr"", ""left"": 0, ""content"": ""#ticketbarcode#"" } ] }
  }
}";

        private static string Print(string templateFile, Dictionary<string, string> items)
        {
            HashSet<string> before = PrintQueue.Snapshot();
            new POSPrintEngine(templateFile, AppDomain.CurrentDomain.BaseDirectory).Print(items, "receipt");
            return PrintQueue.Text(PrintQueue.WaitForNew(before, 1)[0]);
        }

        [Fact]
        public void A_receipt_prints_the_template_with_its_values_and_wraps_long_lines_alike_on_every_engine()
        {
            string file = Path.Combine(Path.GetTempPath(), "receipt-template.json");
            File.WriteAllText(file, Template);
            POSPrintParameter p = new POSPrintParameter();
            Dictionary<string, string> items = new Dictionary<string, string>();
            items[p.orderno] = "20260216000123";
            items[p.seat] = "Row 5 Seat 12";
            items[p.price] = "280.00";
            items[p.ticketbarcode] = "123456712";
            items["#note#"] = "Please keep this receipt until the end of the show, it is needed for any refund or exchange.";

            string first = Print(file, items);
            string second = Print(file, items);

            Assert.Contains("RECEIPT 20260216000123", first);
            Assert.Contains("Seat: Row 5 Seat 12", first);
            // A placeholder with no value prints as nothing.
            Assert.Contains("Price: 280.00", first);
            Assert.DoesNotContain("#policy#", first);
            // The note is wider than the 70 mm of paper between the margins: it goes on more lines.
            Assert.DoesNotContain(items["#note#"], first.Replace("\n", " ").Replace("  ", " "));
            Assert.Contains("Note: Please keep", first);
            Assert.Equal(first, second);
        }

        [Fact]
        public void Literal_image_and_qr_contents_print_and_a_text_with_no_room_for_one_character_ends()
        {
            string dir = Path.Combine(Path.GetTempPath(), "receipt-literals");
            Directory.CreateDirectory(dir);
            using (System.Drawing.Bitmap logo = new System.Drawing.Bitmap(60, 30))
            {
                System.Drawing.Graphics.FromImage(logo).Clear(System.Drawing.Color.Black);
                // The engine looks for the image at appPath + "\\" + name.
                logo.Save(dir + "\\logo.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            // Contents that are no key in the data: a QR text, an image file name; and a text
            // whose 70 mm left offset leaves it no room on the 70 mm between the margins.
            string file = Path.Combine(dir, "template.json");
            File.WriteAllText(file, Template.Replace(@"""content"": ""#ticketbarcode#"" }", @"""content"": ""SHOP-QR"" },
        { ""type"": ""image"", ""left"": 0, ""content"": ""logo.png"" },
        { ""type"": ""text"", ""left"": 70, ""content"": ""XY"" }"));
            HashSet<string> before = PrintQueue.Snapshot();
            System.Threading.Tasks.Task print = System.Threading.Tasks.Task.Run(() => new POSPrintEngine(file, dir).Print(new Dictionary<string, string>(), "literals"));
            Assert.True(print.Wait(TimeSpan.FromSeconds(10)), "the print did not end");
            string pdf = PrintQueue.WaitForNew(before, 1)[0];
            // The 60 x 30 logo is printed, and the QR code holds the template's text.
            Assert.Matches(@"image +60 +30 ", PrintQueue.Run("pdfimages", "-list \"" + pdf + "\"").Item2);
            PrintQueue.Run("pdfimages", "-png \"" + pdf + "\" " + dir + "/img");
            Assert.Contains("QR-Code:SHOP-QR", PrintQueue.Run("zbarimg", "-q " + dir + "/img-000.png").Item2);
        }
    }
}
