// Stand-in for DevExpress (DevExpress.XtraReports.UI): the laid-out document of a report,
// written as HTML or printed through a PrintDocument. Plain renderer, no designer features.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One box of the laid-out document, in report units from the top-left of the content area.</summary>
    internal class Brick
    {
        internal RectangleF Bounds;
        internal string Text;
        internal Font Font;
        internal Color ForeColor;
        internal Color BackColor;
        internal Color BorderColor;
        internal BorderSide Borders;
        internal float BorderWidth;
        internal TextAlignment Alignment;
        internal PaddingInfo Padding;
        internal Image Image;
        internal XRPageInfo PageInfo;
    }

    internal class ReportDocument
    {
        private readonly List<Brick> bricks = new List<Brick>();
        private readonly XtraReport report;
        private int pageCount = 1;
        private float footerHeight;

        private ReportDocument(XtraReport report)
        {
            this.report = report;
        }

        internal IList<Brick> Bricks { get { return bricks; } }
        private float Dpi { get { return report.Dpi > 0 ? report.Dpi : 100f; } }
        private float ContentWidth { get { return report.PageWidth - report.Margins.Left - report.Margins.Right; } }
        private float ContentHeight { get { return Math.Max(1, report.PageHeight - report.Margins.Top - report.Margins.Bottom); } }
        private int PageOf(float y) { return (int)Math.Floor((y + 0.5f) / ContentHeight); }

        internal static ReportDocument Build(XtraReport report)
        {
            ReportDocument doc = new ReportDocument(report);
            report.CurrentRowIndex = 0;
            report.OnBeforePrint();
            DataTable table = report.DataTable;
            // The margin bands stand for the page margins; the page footer closes each page.
            Band footer = report.Bands.FirstOrDefault(b => b is PageFooterBand);
            doc.footerHeight = footer == null ? 0 : footer.HeightF;
            float y = 0;
            foreach (Band band in report.Bands.OrderBy(b => b.Order).ToList())
            {
                // Both margin bands are skipped, so their controls are never drawn in this stub;
                // DevExpress prints the top and bottom margin bands' contents in the margins of
                // every page.
                if (band == footer || band is TopMarginBand || band is BottomMarginBand) continue;
                if (band is DetailBand && table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        report.CurrentRowIndex = i;
                        y = doc.LayoutBand(band, y);
                    }
                    report.CurrentRowIndex = Math.Max(0, table.Rows.Count - 1);
                }
                else
                {
                    // Every band other than the page footer, including a page header, is laid out
                    // once in the flow. A page header therefore appears only where the flow puts
                    // it, whereas DevExpress repeats it at the top of each page.
                    y = doc.LayoutBand(band, y);
                }
            }
            doc.pageCount = doc.bricks.Count == 0 ? 1 : doc.PageOf(doc.bricks.Max(b => b.Bounds.Y)) + 1;
            for (int page = 0; footer != null && page < doc.pageCount; page++)
                doc.LayoutBandAt(footer, (page + 1) * doc.ContentHeight - doc.footerHeight);
            return doc;
        }

        /// <summary>
        /// Lays out a band in the flow of pages: what would cross its page's footer moves to the next page, from the
        /// first box that would (unless that box starts its page) with every box of the band below it.
        /// </summary>
        private float LayoutBand(Band band, float top)
        {
            int first = bricks.Count;
            float bottom = LayoutBandAt(band, top);
            while (true)
            {
                Brick cut = bricks.Skip(first).Where(b => b.Bounds.Bottom > (PageOf(b.Bounds.Y) + 1) * ContentHeight - footerHeight
                    && b.Bounds.Y > PageOf(b.Bounds.Y) * ContentHeight + 0.5f).OrderBy(b => b.Bounds.Y).FirstOrDefault();
                if (cut == null) return bottom;
                float from = cut.Bounds.Y, shift = (PageOf(from) + 1) * ContentHeight - from;
                foreach (Brick moved in bricks.Skip(first).Where(b => b.Bounds.Y >= from)) moved.Bounds.Y += shift;
                bottom += shift;
            }
        }

        private float LayoutBandAt(Band band, float top)
        {
            band.OnBeforePrint();
            if (!band.Visible) return top;
            float bottom = top + band.HeightF;
            // A control that grew past its given height pushes down the controls placed below it.
            List<PointF> grown = new List<PointF>();
            foreach (XRControl control in band.Controls.OrderBy(c => c.LocationFloat.Y).ToList())
            {
                float y = control.LocationFloat.Y;
                float shift = grown.Where(g => g.X <= y).Select(g => g.Y).DefaultIfEmpty(0).Max();
                float end = LayoutControl(control, 0, top + shift);
                float given = control is XRTable ? ((XRTable)control).OwnHeight : control.HeightF;
                grown.Add(new PointF(y + given, Math.Max(0, end - (top + y + given))));
                bottom = Math.Max(bottom, end);
            }
            return bottom;
        }

        /// <summary>Lays out a control at the given origin; returns the bottom of what it took.</summary>
        private float LayoutControl(XRControl control, float originX, float originY)
        {
            control.OnBeforePrint();
            if (!control.Visible) return originY;
            ApplyBindings(control);
            float x = originX + control.LocationFloat.X;
            float y = originY + control.LocationFloat.Y;
            XRTable table = control as XRTable;
            if (table == null)
            {
                // A picture box given no size is as big as its image (96 pixels an inch).
                Image image = control is XRPictureBox && control.SizeF.IsEmpty ? ((XRPictureBox)control).Image : null;
                SizeF size = image == null ? control.SizeF : new SizeF(image.Width / 96f * Dpi, image.Height / 96f * Dpi);
                Add(control, new RectangleF(x, y, size.Width, size.Height));
                return y + size.Height;
            }
            float rowTop = y;
            foreach (XRTableRow row in table.Rows.ToList())
            {
                if (!row.Visible) continue;
                float rowHeight = row.HeightF;
                float rowBottom = rowTop + rowHeight;
                float cellLeft = x;
                List<Brick> cells = new List<Brick>();
                foreach (XRTableCell cell in row.Cells.ToList())
                {
                    float width = cell.WidthF;
                    if (cell.Visible)
                    {
                        ApplyBindings(cell);
                        cells.Add(Add(cell, new RectangleF(cellLeft, rowTop, width, rowHeight)));
                        foreach (XRControl inner in cell.Controls.ToList()) rowBottom = Math.Max(rowBottom, LayoutControl(inner, cellLeft, rowTop));
                    }
                    cellLeft += width;
                }
                // The row's cells grow with what they hold.
                foreach (Brick cell in cells) cell.Bounds.Height = rowBottom - rowTop;
                rowTop = rowBottom;
            }
            return rowTop;
        }

        private Brick Add(XRControl control, RectangleF bounds)
        {
            Brick brick = new Brick
            {
                Bounds = bounds,
                Text = control is XRPageInfo ? control.Text : FillFields(control.Text),
                Font = control.Font,
                ForeColor = control.ForeColor,
                BackColor = control.BackColor,
                BorderColor = control.BorderColor,
                Borders = control.Borders,
                BorderWidth = control.BorderWidth,
                Alignment = control.TextAlignment,
                Padding = control.Padding,
                Image = control is XRPictureBox ? ((XRPictureBox)control).Image : null,
                PageInfo = control as XRPageInfo
            };
            bricks.Add(brick);
            return brick;
        }

        /// <summary>A text's embedded fields, "[Column]", filled from the current row of the data member.</summary>
        private string FillFields(string text)
        {
            DataTable table = report.DataTable;
            if (table == null || text.IndexOf('[') < 0) return text;
            return Regex.Replace(text, @"\[(\w+)\]", m => table.Columns.Contains(m.Groups[1].Value)
                ? Convert.ToString(report.GetCurrentColumnValue(m.Groups[1].Value)) : m.Value);
        }

        /// <summary>Sets the bound Text from the current row (of the data member, or the first row of another table).</summary>
        private void ApplyBindings(XRControl control)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                if (binding.PropertyName != "Text" || string.IsNullOrEmpty(binding.DataMember)) continue;
                int dot = binding.DataMember.LastIndexOf('.');
                if (dot < 0) continue;
                string tableName = binding.DataMember.Substring(0, dot).Split('.')[0];
                string column = binding.DataMember.Substring(dot + 1);
                DataSet set = (binding.DataSource ?? report.DataSource) as DataSet;
                if (set == null || !set.Tables.Contains(tableName)) continue;
                DataTable table = set.Tables[tableName];
                if (!table.Columns.Contains(column)) continue;
                int index = table == report.DataTable ? report.CurrentRowIndex : 0;
                object value = index < table.Rows.Count ? table.Rows[index][column] : null;
                if (value == DBNull.Value) value = null;
                control.Text = binding.FormatString.Length > 0 ? string.Format(binding.FormatString, value) : Convert.ToString(value);
            }
        }

        private string TextOf(Brick brick, int page)
        {
            if (brick.PageInfo == null) return brick.Text;
            if (brick.PageInfo.PageInfo == PageInfo.DateTime)
                return string.Format(string.IsNullOrEmpty(brick.PageInfo.Format) ? "{0}" : brick.PageInfo.Format, DateTime.Now);
            // In this stub, every page info other than DateTime prints as page and total, with the
            // page number as {0} and the page count as {1}. DevExpress gives PageInfo.Number only
            // the page number and handles further kinds, such as the user name, that this stub
            // does not distinguish.
            return string.Format(string.IsNullOrEmpty(brick.PageInfo.Format) ? "{0} / {1}" : brick.PageInfo.Format, page, pageCount);
        }

        private static string Encode(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private string In(float units)
        {
            return (units / Dpi).ToString("0.####", CultureInfo.InvariantCulture) + "in";
        }

        private static string Css(Color c)
        {
            return "#" + c.R.ToString("x2") + c.G.ToString("x2") + c.B.ToString("x2");
        }

        /// <summary>The document as one HTML page, every box absolutely placed.</summary>
        internal string ToHtml()
        {
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(Encode(report.Name ?? report.GetType().Name)).Append("</title></head>\n<body style=\"margin:0\">\n");
            html.Append("<div style=\"position:relative;margin:").Append(In(report.Margins.Top)).Append(' ').Append(In(report.Margins.Right)).Append(' ')
                .Append(In(report.Margins.Bottom)).Append(' ').Append(In(report.Margins.Left)).Append(";width:").Append(In(ContentWidth))
                .Append(";height:").Append(In(pageCount * ContentHeight)).Append("\">\n");
            foreach (Brick b in bricks)
            {
                html.Append("<div style=\"position:absolute;box-sizing:border-box;overflow:visible;display:flex;flex-direction:column;")
                    .Append("left:").Append(In(b.Bounds.X)).Append(";top:").Append(In(b.Bounds.Y))
                    .Append(";width:").Append(In(b.Bounds.Width)).Append(";height:").Append(In(b.Bounds.Height)).Append(';');
                string name = b.Alignment.ToString();
                html.Append("justify-content:").Append(name.StartsWith("Top") ? "flex-start" : name.StartsWith("Bottom") ? "flex-end" : "center").Append(';');
                html.Append("text-align:").Append(name.EndsWith("Left") ? "left" : name.EndsWith("Right") ? "right" : "center").Append(';');
                if (b.Font != null)
                {
                    html.Append("font-family:'").Append(b.Font.Name).Append("','WenQuanYi Micro Hei',sans-serif;font-size:")
                        .Append(b.Font.SizeInPoints.ToString("0.#", CultureInfo.InvariantCulture)).Append("pt;");
                    if (b.Font.Bold) html.Append("font-weight:bold;");
                    if (b.Font.Italic) html.Append("font-style:italic;");
                }
                html.Append("color:").Append(Css(b.ForeColor)).Append(';');
                if (b.BackColor.A > 0) html.Append("background:").Append(Css(b.BackColor)).Append(';');
                float pd = b.Padding.Dpi > 0 ? b.Padding.Dpi : Dpi;
                html.Append("padding:0 ").Append((b.Padding.Right / pd).ToString("0.###", CultureInfo.InvariantCulture)).Append("in 0 ")
                    .Append((b.Padding.Left / pd).ToString("0.###", CultureInfo.InvariantCulture)).Append("in;");
                string border = Math.Max(1, b.BorderWidth).ToString(CultureInfo.InvariantCulture) + "px solid " + Css(b.BorderColor) + ";";
                if (b.BorderWidth > 0)
                {
                    if ((b.Borders & BorderSide.Left) != 0) html.Append("border-left:").Append(border);
                    if ((b.Borders & BorderSide.Top) != 0) html.Append("border-top:").Append(border);
                    if ((b.Borders & BorderSide.Right) != 0) html.Append("border-right:").Append(border);
                    if ((b.Borders & BorderSide.Bottom) != 0) html.Append("border-bottom:").Append(border);
                }
                html.Append("\">");
                if (b.Image != null)
                {
                    using (MemoryStream png = new MemoryStream())
                    {
                        b.Image.Save(png, ImageFormat.Png);
                        html.Append("<img style=\"max-width:100%;max-height:100%\" src=\"data:image/png;base64,").Append(Convert.ToBase64String(png.ToArray())).Append("\">");
                    }
                }
                string text = TextOf(b, PageOf(b.Bounds.Y) + 1);
                if (!string.IsNullOrEmpty(text))
                    html.Append("<div style=\"white-space:pre-wrap\">").Append(Encode(text.Replace("\r\n", "\n"))).Append("</div>");
                html.Append("</div>\n");
            }
            html.Append("</div>\n</body></html>\n");
            return html.ToString();
        }

        /// <summary>Prints the document page by page, each box on the page its top falls on.</summary>
        internal void Print(string printerName)
        {
            using (PrintDocument print = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) print.PrinterSettings.PrinterName = printerName;
                print.DocumentName = report.Name ?? report.GetType().FullName;
                // Page sizes in hundredths of an inch.
                print.DefaultPageSettings.PaperSize = new PaperSize("Report", (int)(report.PageWidth / Dpi * 100), (int)(report.PageHeight / Dpi * 100));
                // Pages are always printed in portrait here, since the stub ignores orientation;
                // DevExpress prints landscape when the report's Landscape property is set.
                print.DefaultPageSettings.Landscape = false;
                int page = 0;
                print.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    float scale = 100f / Dpi;
                    float pageTop = page * ContentHeight;
                    foreach (Brick b in bricks)
                    {
                        if (PageOf(b.Bounds.Y) != page) continue;
                        RectangleF r = new RectangleF((report.Margins.Left + b.Bounds.X) * scale, (report.Margins.Top + b.Bounds.Y - pageTop) * scale,
                            b.Bounds.Width * scale, b.Bounds.Height * scale);
                        Draw(e.Graphics, b, r, page + 1);
                    }
                    page++;
                    e.HasMorePages = page < pageCount;
                };
                print.Print();
            }
        }

        private void Draw(Graphics g, Brick b, RectangleF r, int page)
        {
            if (b.BackColor.A > 0)
            {
                using (Brush back = new SolidBrush(b.BackColor)) g.FillRectangle(back, r);
            }
            if (b.Image != null) g.DrawImage(b.Image, r);
            string text = TextOf(b, page);
            if (!string.IsNullOrEmpty(text) && b.Font != null)
            {
                float pd = b.Padding.Dpi > 0 ? b.Padding.Dpi : Dpi;
                RectangleF inner = new RectangleF(r.X + b.Padding.Left / pd * 100, r.Y, Math.Max(1, r.Width - (b.Padding.Left + b.Padding.Right) / pd * 100), r.Height);
                string name = b.Alignment.ToString();
                // Placed by hand at a point: Mono's printer graphics draw no text into a layout rectangle.
                SizeF size = g.MeasureString(text, b.Font);
                float x = name.EndsWith("Left") ? inner.Left : name.EndsWith("Right") ? inner.Right - size.Width : inner.Left + (inner.Width - size.Width) / 2;
                float y = name.StartsWith("Top") ? inner.Top : name.StartsWith("Bottom") ? inner.Bottom - size.Height : inner.Top + (inner.Height - size.Height) / 2;
                // Mono's printer graphics place text in points while shapes are in 1/100 inch.
                float k = Type.GetType("Mono.Runtime") != null ? 0.72f : 1f;
                using (Brush fore = new SolidBrush(b.ForeColor)) g.DrawString(text, b.Font, fore, x * k, y * k);
            }
            if (b.BorderWidth > 0 && b.Borders != BorderSide.None)
            {
                using (Pen pen = new Pen(b.BorderColor, b.BorderWidth))
                {
                    if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            }
        }
    }
}
