/*
 * Draws receipts or tickets described by a JSON template onto a POS printer through
 * System.Drawing.Printing. A constructor loads the template, from a file or an already parsed
 * dictionary, into the static printer and templet dictionaries. It then reads the printer name,
 * width, margins, copy names and pause from the printer section, converts millimetres to
 * hundredths of an inch, and hooks the page handler to its PrintDocument. Print stores the
 * caller's placeholder values and calls PrintDocument.Print, once per copy name when any are
 * configured. Each call raises PrintPage, whose handler walks the template sections and draws
 * text, images, QR codes and rules from top to bottom.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Ticket.Utils;
using System.Linq;
using AlvaTor.QRCode.Codec;
using System.Threading;

namespace POSPrinter
{
    /// <summary>
    /// POS打印引擎
    /// </summary>
    public class POSPrintEngine
    {
        /// <summary>
        /// 票种名称列表
        /// </summary>
        private static List<string> countsnameList = new List<string>();

        /// <summary>
        /// 内容字典
        /// </summary>
        protected static Dictionary<string, object> contentDic;

        /// <summary>
        /// 配置信息字典
        /// </summary>
        protected static Dictionary<string, object> printerDic;

        /// <summary>
        /// 模板字典
        /// </summary>
        protected static Dictionary<string, object> templetDic;

        /// <summary>
        /// 项目字段内容
        /// </summary>
        protected Dictionary<string, string> itemsContentDic;

        /// <summary>
        /// Each engine owns one document; its PrintPage handler renders the whole template, and
        /// Print only starts it.
        /// </summary>
        internal PrintDocument printDocument;

        /// <summary>
        /// These settings are static, so a second engine overwrites the printer name and copy
        /// list of the first one; the width and margins belong to each engine.
        /// </summary>
        private static string AppPath = string.Empty;

        private static string PrinterName = string.Empty;
        /// <summary>
        /// Holds millimetres until IntiPrintParameter converts it, and the margins below, to
        /// hundredths of an inch. Zero means the template's width is used.
        /// </summary>
        private float Printerwidth = 0;

        /// <summary>
        /// Replaced in every constructor by the printable width (width minus both margins), so the
        /// initial 80 is never used for layout.
        /// </summary>
        private float printerwidthlast = 80;

        private float printerleftmargin = 5;

        private float printerrightmargin = 5;

        private float printertopmargin = 5;

        private float printerbottommargin = 5;

        /// <summary>
        /// Pause after each copy when copy names are configured; the template's sleepmilliseconds
        /// overrides it.
        /// </summary>
        private static int seleepMilliSeconds = 2000;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="printTempletfile">打印模板文件</param>
        /// <param name="appPath">应用程序路径</param>
        public POSPrintEngine(string printTempletfile, string appPath)
        {
            AppPath = appPath;
            // The document must exist before the template is loaded, because IntiPrintParameter
            // writes its PrinterSettings.
            printDocument = new PrintDocument();

            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            printDocument.PrintController = new StandardPrintController();

            IntiPrintTempletInfo(printTempletfile);

            printDocument.PrintPage += new PrintPageEventHandler(Print_ContentByJsonTemplet);
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="printTempletfile">打印模板文件</param>
        /// <param name="printerName">打印机名称</param>
        /// <param name="printerwidth">打印机宽度</param>
        /// <param name="appPath">应用路径</param>
        public POSPrintEngine(string printTempletfile, string printerName, float printerwidth, string appPath)
        {
            AppPath = appPath;
            // A name and width given here win over the template, since IntiPrintParameter reads
            // those keys only while the fields are empty or zero.
            PrinterName = printerName.Trim();
            Printerwidth = printerwidth;

            printDocument = new PrintDocument();

            printDocument.PrintController = new StandardPrintController();

            IntiPrintTempletInfo(printTempletfile);

            printDocument.PrintPage += new PrintPageEventHandler(Print_ContentByJsonTemplet);
        }
        

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="printTempletDic">打印模板字典</param>
        /// <param name="printerName">打印机名称</param>
        /// <param name="printerwidth">打印机宽度</param>
        /// <param name="appPath">应用路径</param>
        public POSPrintEngine(Dictionary<string, object> printTempletDic, string printerName, float printerwidth, string appPath)
        {
            AppPath = appPath;
            PrinterName = printerName.Trim();
            Printerwidth = printerwidth;

            printDocument = new PrintDocument();

            printDocument.PrintController = new StandardPrintController();

            IntiPrintTempletInfo(printTempletDic);
            // 模板内容
            printDocument.PrintPage += new PrintPageEventHandler(Print_ContentByJsonTemplet);
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="printItemsDic"></param>
        /// <param name="documentName"></param>
        public void Print(Dictionary<string, string> printItemsDic, string documentName)
        {
            // 票种名称

            if (countsnameList.Count > 0)
            {
                // Each copy name prints one complete document, with #countsname# set to that name.
                foreach (string countsname in countsnameList)
                {
                    itemsContentDic = new Dictionary<string, string>();
                    // This assignment shares the caller's dictionary, so the #countsname# entry
                    // written below stays in the caller's dictionary after Print returns.
                    itemsContentDic = printItemsDic;// 替换模板项目
                    // 添加票种名称项
                    if (itemsContentDic.Keys.Contains<string>("#countsname#"))
                    {
                        itemsContentDic["#countsname#"] = countsname;
                    }
                    else
                    {
                        itemsContentDic.Add("#countsname#", countsname);
                    }
                    
                    printDocument.DocumentName = documentName;
                    // Print raises PrintPage on this call, so the handler reads the
                    // itemsContentDic set just above.
                    printDocument.Print();

                    // 每张打印后等待（毫秒）
                    Thread.Sleep(seleepMilliSeconds);
                }
            }
            else
            {
                itemsContentDic = new Dictionary<string, string>();
                itemsContentDic = printItemsDic;// 替换模板项目
                // This path sets no DocumentName, so the document keeps the name from any earlier
                // call.
                printDocument.Print();
            }
        }

        /// <summary>
        /// 初始化模板信息
        /// </summary>
        /// <param name="printTempletfile"></param>
        private void IntiPrintTempletInfo(string printTempletfile)
        {
            string filename = printTempletfile;

            string printContent = string.Empty;

            // When the file is missing, empty text is passed on to setContentDic.
            if (File.Exists(filename))
            {
                printContent = File.ReadAllText(filename);
            }

            // setContentDic must fill printerDic and templetDic before IntiPrintParameter reads
            // them.
            setContentDic(printContent);

            IntiPrintParameter();
        }

        /// <summary>
        /// Reads and parses a template file without building an engine; the result can be handed to
        /// the dictionary constructor.
        /// </summary>
        public static Dictionary<string, object> GetPrintTempletDic(string printTempletfile)
        {
            string filename = printTempletfile;

            string printContent = string.Empty;

            if (File.Exists(filename))
            {
                printContent = File.ReadAllText(filename);
            }

            Dictionary<string, object> printTempletDic = JSON.JsonToDictionary(printContent);

            return printTempletDic;
        }

        private void IntiPrintTempletInfo(Dictionary<string, object> printTempletDic)
        {
            // The dictionary is kept by reference in a static field, so every engine sees the
            // template loaded last.
            contentDic = printTempletDic;

            printerDic = (Dictionary<string, object>)contentDic["printer"];

            templetDic = (Dictionary<string, object>)contentDic["templet"];

            IntiPrintParameter();
        }

        private void IntiPrintParameter()
        {
            // A name from the constructor, or one left in the static field by an earlier engine,
            // takes precedence over the template's name.
            if (PrinterName.Length == 0)
            {
                if (printerDic.Keys.Contains<string>("name"))
                {
                    PrinterName = printerDic["name"].ToString().Trim();
                }
            }
            // The two-argument constructor leaves the width at zero, so the template's width is
            // used; with neither, the width stays zero.
            if (Printerwidth == 00)
            {
                if (printerDic.Keys.Contains<string>("width"))
                {
                    Printerwidth = Convert.ToSingle(printerDic["width"]);
                }
            }

            // Missing margin keys keep the 5 mm defaults.
            if (printerDic.Keys.Contains<string>("leftmargin"))
            {
                printerleftmargin = Convert.ToSingle(printerDic["leftmargin"]);
            }

            if (printerDic.Keys.Contains<string>("rightmargin"))
            {
                printerrightmargin = Convert.ToSingle(printerDic["rightmargin"]);
            }

            if (printerDic.Keys.Contains<string>("topmargin"))
            {
                printertopmargin = Convert.ToSingle(printerDic["topmargin"]);
            }

            if (printerDic.Keys.Contains<string>("bottommargin"))
            {
                printerbottommargin = Convert.ToSingle(printerDic["bottommargin"]);
            }

            // 票种名称
            if (printerDic.Keys.Contains<string>("printcountsname"))
            {
                // For example "Adult,Child" yields two copies per Print. Parts are not trimmed, so
                // "Adult, Child" gives " Child". The list is replaced only when this key exists;
                // otherwise the static list from an earlier engine stays.
                string[] strs = printerDic["printcountsname"].ToString().Split(',');
                countsnameList = new List<string>();
                foreach (string str in strs)
                {
                    countsnameList.Add(str);
                }
            }


            if (printerDic.Keys.Contains<string>("sleepmilliseconds"))
            {
                seleepMilliSeconds = Convert.ToInt32(printerDic["sleepmilliseconds"]);
            }
            
            // Millimetres to hundredths of an inch, the unit PrintPageEventArgs.Graphics uses by
            // default: 0.0393701 inch per mm times 100, e.g. 80 mm becomes about 315.
            Printerwidth = Convert.ToSingle(Printerwidth * 0.0393701 * 100);

            printerleftmargin = Convert.ToSingle(printerleftmargin * 0.0393701 * 100);

            printerrightmargin = Convert.ToSingle(printerrightmargin * 0.0393701 * 100);

            printertopmargin= Convert.ToSingle(printertopmargin * 0.0393701 * 100);

            printerbottommargin = Convert.ToSingle(printerbottommargin * 0.0393701 * 100);

            // With an 80 mm width and 5 mm margins: 314.96 − 19.69 − 19.69 ≈ 275.6 hundredths of
            // an inch are left for text.
            printerwidthlast = Printerwidth - printerleftmargin - printerrightmargin;

            // With no name, the document prints to the system's default printer.
            if (PrinterName.Length > 0)
            {
                printDocument.PrinterSettings.PrinterName = PrinterName;
            }
        }

        /// <summary>
        /// 打印消息内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_ContentByJsonTemplet(object sender, PrintPageEventArgs e)
        {
            // Under Mono, libgdiplus places text and images on a printer page in points while
            // lines follow the page's hundredths of an inch. The page is then drawn in points
            // scaled to hundredths, and the fonts are enlarged by the same factor.
            float pageZoom = 1.0f;
            // Mono.Runtime exists only as a type under Mono, so this detects that runtime. 0.72
            // points equal one hundredth of an inch.
            if (Type.GetType("Mono.Runtime") != null)
            {
                pageZoom = 0.72f;
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(pageZoom, pageZoom);
            }

            // colheight is the y of the current section's first line, lastheight the previous
            // section's line height, and fontcount the lines used so far in the current section.
            float colheight = 0;

            float lastheight = 0;

            int fontcount = 0;

            // Sections are drawn in the order the dictionary enumerates its keys, each stacked
            // below the previous one.
            foreach (string templetkey in templetDic.Keys)
            {
                Dictionary<string, object> fonts = (Dictionary<string, object>)templetDic[templetkey];

                // Expected as "family,size,style", with the size in points.
                string fontinfo = fonts["font"].ToString();

                string[] fontstrs = fontinfo.Split(',');

                float lineheight = 5;

                if (fonts.Keys.Contains<string>("lineheight"))
                {
                    lineheight = Convert.ToSingle(fonts["lineheight"]);
                }

                // Line height is given in millimetres; the default 5 mm becomes about 19.7
                // hundredths.
                lineheight = Convert.ToSingle(lineheight * 0.0393701 * 100);

                // Adds the height of the previous section. Example: a section with 5 mm lines that
                // used 3 lines puts the next section at 19.685 × 3 ≈ 59.1.
                colheight = colheight + lastheight * fontcount;

                lastheight = lineheight;

                fontcount = 0;

                FontStyle fontstyle = FontStyle.Regular;

                // An unrecognised style stays Regular. A font string with fewer than three
                // comma-separated parts throws here.
                switch (fontstrs[2].ToLower())
                {
                    case "bold":
                        fontstyle = FontStyle.Bold;
                        break;
                    case "italic":
                        fontstyle = FontStyle.Italic;
                        break;
                    case "strikeout":
                        fontstyle = FontStyle.Strikeout;
                        break;
                    case "regular":
                        fontstyle = FontStyle.Regular;
                        break;
                    case "underline":
                        fontstyle = FontStyle.Underline;
                        break;
                }

                Font font = new Font(new FontFamily(fontstrs[0]), Convert.ToSingle(fontstrs[1]) / pageZoom, fontstyle);

                ArrayList arrayContents = (ArrayList)fonts["contents"];

                for (int i = 0; i < arrayContents.Count; i++)
                {
                    // This local hides the static contentDic field; inside the loop it is one
                    // content entry with type, left and content keys.
                    Dictionary<string, object> contentDic = (Dictionary<string, object>)arrayContents[i];
                    string contenttype = contentDic["type"].ToString().ToLower();

                    // The entry's left offset in millimetres, converted like the margins and added
                    // to the left margin when drawing.
                    float contentleftmargin = Convert.ToSingle(Convert.ToSingle(contentDic["left"]) * 0.0393701 * 100);

                    string contenttext = contentDic["content"].ToString();

                    // Width left for this entry. Images and QR codes at least this wide are scaled
                    // to fit.
                    float wranglewidth = Printerwidth - contentleftmargin - printerleftmargin - printerrightmargin;

                    switch (contenttype)
                    {
                        case "image":

                            string imagefilename = contenttext;

                            // The content is a placeholder key or, when the data has no such key,
                            // the file name itself.
                            if (!itemsContentDic.TryGetValue(contenttext, out imagefilename)) imagefilename = contenttext;

                            // The file name is resolved under AppPath with a backslash separator.
                            imagefilename = AppPath + @"\" + imagefilename;

                            if (!File.Exists(imagefilename))
                            {
                                // A missing file prints its path as text instead and uses one
                                // line.
                                e.Graphics.DrawString(imagefilename, font, Brushes.Black, contentleftmargin + printerleftmargin, fontcount * lineheight + colheight);
                                break;
                            }

                            Image image = Image.FromFile(imagefilename);

                            // Wide images are shrunk to 90% of the available width and centred on
                            // the full paper width, keeping the aspect ratio. Example: 275.6 × 0.9
                            // ≈ 248 wide, x = (315 − 248) / 2 ≈ 33.5.
                            if (wranglewidth <= image.Width)
                            {
                                RectangleF rf1 = new RectangleF();
                                rf1.Y = fontcount * lineheight + colheight;
                                rf1.Width = Convert.ToSingle(wranglewidth * 0.9);
                                rf1.X = (Printerwidth - rf1.Width) / 2;
                                rf1.Height = image.Height * rf1.Width / image.Width;
                                e.Graphics.DrawImage(image, rf1);
                                // One line height is taken off because the increment at the end of
                                // the entry loop already counts one line for this entry.
                                colheight = colheight + rf1.Height - lineheight;
                                break;
                            }

                            // Narrower images are drawn at their natural size, centred on the
                            // paper width.
                            float startx = (Printerwidth - image.Width) / 2;

                            e.Graphics.DrawImage(image, startx, fontcount * lineheight + colheight);

                            colheight = colheight + image.Height - lineheight;


                            break;

                        case "qr":

                            // A fixed QR version 6 at error correction level M holds at most 106
                            // bytes in byte mode. Scale 3 draws each module three pixels wide.
                            QRCodeEncoder qr = new QRCodeEncoder();

                            qr.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

                            qr.QRCodeScale = 3;

                            qr.QRCodeVersion = 6;

                            qr.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

                            string qrvalue = contenttext;

                            // The content is a placeholder key when the data has it, otherwise the
                            // literal text to encode.
                            if (!itemsContentDic.TryGetValue(contenttext, out qrvalue)) qrvalue = contenttext;

                            Image qrimage = qr.Encode(qrvalue);

                            if (wranglewidth <= qrimage.Width)
                            {
                                RectangleF rf1 = new RectangleF();
                                rf1.Y = fontcount * lineheight + colheight;
                                rf1.Width = Convert.ToSingle(wranglewidth * 0.9);
                                rf1.X = (Printerwidth - rf1.Width) / 2;
                                rf1.Height = qrimage.Height * rf1.Width / qrimage.Width;
                                e.Graphics.DrawImage(qrimage, rf1);
                                // Same layout rule as for images: the extra height goes into
                                // colheight minus the one line counted later.
                                colheight = colheight + rf1.Height - lineheight;
                                break;
                            }

                            float startx1 = (Printerwidth - qrimage.Width) / 2;

                            e.Graphics.DrawImage(qrimage, startx1, fontcount * lineheight + colheight);

                            colheight = colheight + qrimage.Height - lineheight;

                            break;

                        case "-":

                            // The rule spans the whole paper width from x 0, ignoring margins, at
                            // the vertical middle of the current line.
                            e.Graphics.DrawLine(new Pen(Brushes.Black), 0, fontcount * lineheight + lineheight / 2 + colheight, Printerwidth, fontcount * lineheight + lineheight / 2 + colheight);

                            break;

                        case "space":
                            // Draws nothing visible but uses one line, giving a blank row.
                            e.Graphics.DrawString(" ", font, Brushes.Black, contentleftmargin + printerleftmargin, fontcount * lineheight + colheight);

                            break;

                        default:

                            // Keys are whole tokens such as "#seat#", so every occurrence is
                            // replaced by its value.
                            foreach (string itemkey in itemsContentDic.Keys)
                            {
                                contenttext = contenttext.Replace(itemkey, itemsContentDic[itemkey].ToString());
                            }

                            // Any #...# token left without data is removed. Example: "Seat #seat#
                            // #foo#" with seat A1 becomes "Seat A1 ".
                            while (contenttext.Contains("#"))
                            {
                                int startIndex = contenttext.IndexOf("#");

                                int endIndex = contenttext.IndexOf("#", startIndex + 1);

                                if (endIndex > startIndex)
                                {
                                    string itemkey = contenttext.Substring(startIndex, endIndex - startIndex + 1);
                                    contenttext = contenttext.Replace(itemkey, "");
                                }
                                else
                                {
                                    // A single unmatched '#' stops the loop and is printed as is.
                                    break;
                                }
                            }

                            #region 处理换行
                            List<string> rows = new List<string>();
                            string beforestr = contenttext;
                            string cutstr = "";
                            int cutchar = 1;
                            int rowwidth = 0;

                            // Row width limit for this entry: the printable width minus its left
                            // offset, truncated to an integer.
                            int printerwidthlasttemp = Convert.ToInt32(printerwidthlast - contentleftmargin);
                            // Explicit line breaks in the text always start new rows; only
                            // overlong lines are wrapped further.
                            foreach (string filterstr in contenttext.Split('\n'))
                            {
                                SizeF conntenttextsizef = e.Graphics.MeasureString(filterstr, font);
                                beforestr = filterstr;
                                if (conntenttextsizef.Width <= printerwidthlasttemp)
                                {
                                    rows.Add(filterstr);
                                }
                                else
                                {
                                    // Example, with a limit of 100 and characters 30 wide: "ABCDE"
                                    // fits up to "ABC" (90). "ABCD" (120) is too wide, so "ABC"
                                    // becomes a row, and "DE" is then added whole once cutchar
                                    // passes its length.
                                    cutchar = 1;
                                    while (beforestr.Length > 0)
                                    {
                                        if (cutchar > beforestr.Length)
                                        {
                                            rows.Add(beforestr);
                                            break;
                                        }
                                        // Characters are added one at a time until the measured
                                        // width exceeds the limit; the row is then cut before the
                                        // last character. If even one character is too wide, it
                                        // stands alone on its row.
                                        cutstr = beforestr.Substring(0, cutchar);
                                        rowwidth = (int)e.Graphics.MeasureString(cutstr, font).Width;
                                        if (rowwidth > printerwidthlasttemp)
                                        {
                                            int keep = cutchar > 1 ? cutchar - 1 : 1;
                                            beforestr = beforestr.Substring(keep);
                                            rows.Add(cutstr.Substring(0, keep));
                                            // Reset to 0 so that the increment below restarts the
                                            // measurement at one character of the remaining text.
                                            cutchar = 0;
                                        }
                                        cutchar++;
                                    }
                                }
                            }


                            foreach (string row in rows)
                            {
                                e.Graphics.DrawString(row, font, Brushes.Black, contentleftmargin + printerleftmargin, fontcount * lineheight + colheight);
                                fontcount++;
                            }
                            // Undoes one count, because the increment after the switch adds one;
                            // text of n rows advances n lines, and empty text still takes one
                            // line.
                            fontcount--;
                            #endregion

                            break;
                    }

                    // Every content entry advances at least one line. Images and QR codes add
                    // their extra height through colheight instead.
                    fontcount++;
                }
            }

        }

        /// <summary>
        /// Parses the template text; it must contain "printer" and "templet" objects, or the casts
        /// below fail. Subclasses may override the parsing.
        /// </summary>
        public virtual void setContentDic(string content)
        {
            contentDic = JSON.JsonToDictionary(content);

            printerDic = (Dictionary<string, object>)contentDic["printer"];

            templetDic = (Dictionary<string, object>)contentDic["templet"];
        }
    }
}
