using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using celerity.client.mvcframework.Windows;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The cash-box slip: the template file (text with #key# fields) filled from the sale's values
    /// and printed on printer E of the local printer settings.
    /// </summary>
    public class PrintNoEngine
    {
        readonly string template;

        public PrintNoEngine(string templateFile)
        {
            template = File.ReadAllText(templateFile, Encoding.UTF8);
        }

        public bool Print(Dictionary<string, string> values)
        {
            string text = template;
            foreach (KeyValuePair<string, string> pair in values)
            {
                text = text.Replace(pair.Key, pair.Value);
            }
            PrintDocument document = new PrintDocument();
            document.PrinterSettings.PrinterName = FwApplication.ClientPrinerts.PrinterE;
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font("SimSun", 10))
                {
                    e.Graphics.DrawString(text, font, Brushes.Black, e.MarginBounds.Location);
                }
            };
            document.Print();
            return true;
        }
    }
}
