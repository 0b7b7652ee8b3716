/*
 * Renders a ticket Document in three ways: to a Windows printer through one reused PrintDocument,
 * to a PDF file, or to a raster image returned as Base64. It also reports whether a printer is
 * ready, using WMI and the System.Printing queues. The UserPrinters, Printer and PrinterModel
 * setters copy per-printer calibration (zoom, rotation, offset, dpi) into private fields. The
 * PrintPage handler reads those fields when it lays out the page. Each print path first sets state
 * on printDocument and then calls Print. The BeginPrint and EndPrint handlers switch
 * Document.DesignMode off before drawing and back on after it. The drawing is either
 * Document.Items or a supplied Metafile. The image paths draw at Document.PrinterDpi, can
 * threshold the result to black and white, and can rotate it.
 */
using Global.Common.Model;
using MapDraw.Core;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Printing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using PrjPlay.Utils.Printer.CYVOTOR100;
using PrjPlay.Utils.Printer.TSC247;
using System.Management;

namespace PrjPlay.Utils
{
    /// <summary>
    /// Exposed to COM. One instance holds one PrintDocument and one set of calibration fields.
    /// Settings changed by one call (printer name, paper size, PrintToFile, rotation) carry over
    /// into every later call on the same instance.
    /// </summary>
    [ComVisible(true)]
    public class TicketPrintEngine
    {
        /// <summary>
        /// Ticket being printed or rendered. BeginPrint, EndPrint, PrintPage, the image methods and
        /// the metafile print methods all dereference it, so it must be set first;
        /// PrintFromXmlBase64String replaces it.
        /// </summary>
        private Document _document;
        /// <summary>
        /// Shared by every print path; its PrinterSettings.PrinterName is also the default printer
        /// name for the status and queue queries below.
        /// </summary>
        internal PrintDocument printDocument;
        /// <summary>
        /// Holds a metafile only while PrintFromMetafile or PrintFromMetafileBase64String is inside
        /// printDocument.Print; both reset it to null afterwards.
        /// </summary>
        private System.Drawing.Imaging.Metafile _Metafile;
        internal event EventHandler ParametersChanged;
        private UserPrinters _UserPrinters = new UserPrinters();

        /// <summary>
        /// Calibration zoom applied in PrintPage; the setters replace 0 with 1 so a missing value
        /// cannot collapse the drawing to nothing.
        /// </summary>
        private float scaleX = 1;
        private float scaleY = 1;
        /// <summary>
        /// Page rotation in degrees used by PrintPage; PrintToPdf overwrites it with its angle
        /// argument.
        /// </summary>
        private float rotateAngle = 0;
        /// <summary>
        /// Offset applied by PrintPage after scaling and rotation; GetPrintImgBase64String treats
        /// it as millimetres and converts it to pixels.
        /// </summary>
        private float translateDX = 0;
        private float translateDY = 0;
        /// <summary>
        /// Design resolution: one drawing unit is 1/100 inch, the same as the printer page unit.
        /// Dividing a target dpi by it gives the zoom needed for a bitmap.
        /// </summary>
        private float viewDpi = 100;

        /// <summary>
        /// Kept at 203 or more by all three setters.
        /// </summary>
        private float printDpi = 300;

        private PrinterModel _printerModel = new PrinterModel();
        /// <summary>
        /// Tells PrintPage to draw _Metafile instead of Document.Items; it is cleared after one
        /// page is drawn and again after Print returns.
        /// </summary>
        private bool isPrintMetafile = false;

        /// <summary>
        /// 构造初始化
        /// </summary>
        public TicketPrintEngine()
        {
            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            printDocument = new PrintDocument();
            printDocument.PrintController = new StandardPrintController();
            // The three handlers run in the order BeginPrint, PrintPage, EndPrint for each Print
            // call, so DesignMode is off only while the page is drawn.
            printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            printDocument.EndPrint += new PrintEventHandler(printDocument_EndPrint);
        }

        /// <summary>
        /// 客户端设置打印机相关参数
        /// </summary>
        public UserPrinters UserPrinters
        {
            get
            {
                return _UserPrinters;
            }
            set
            {
                // The primary printer PrinterA is selected first; its calibration is then looked
                // up by exact name in PrinterList.
                _UserPrinters = value;
                printDocument.PrinterSettings.PrinterName = _UserPrinters.PrinterA;
                // The first entry with a matching name wins. If none matches, the previous scale,
                // rotation, offset and dpi stay in effect, and only the clamps below run.
                foreach (var p in _UserPrinters.PrinterList)
                {
                    if (p.PrinterName == printDocument.PrinterSettings.PrinterName)
                    {
                        scaleX = p.PrinterZoom;
                        scaleY = p.PrinterZoom;
                        rotateAngle = p.RotateAngle;
                        translateDX = p.TranslateDX;
                        translateDY = p.TranslateDY;
                        printDpi = p.PrinterDpi;
                        break;
                    }
                }
                // The dpi floor is 203: a list entry with PrinterDpi 0 or 150 ends up as 203.
                if (printDpi < 203)
                {
                    printDpi = 203;
                }
                // A zoom of 0 would scale everything to a point, so it falls back to 1.
                if (scaleX == 0)
                {
                    scaleX = 1.0f;
                }
                if (scaleY == 0)
                {
                    scaleY = 1.0f;
                }
            }
        }

        /// <summary>
        /// 客户端设置打印机名称
        /// </summary>
        public string Printer
        {
            set
            {
                // The name is switched even when PrinterList is empty. In that case the
                // calibration fields keep their old values and the clamps are skipped.
                printDocument.PrinterSettings.PrinterName = value;
                if (_UserPrinters.PrinterList.Count > 0)
                {
                    foreach (var p in _UserPrinters.PrinterList)
                    {
                        if (p.PrinterName == printDocument.PrinterSettings.PrinterName)
                        {
                            scaleX = p.PrinterZoom;
                            scaleY = p.PrinterZoom;
                            rotateAngle = p.RotateAngle;
                            translateDX = p.TranslateDX;
                            translateDY = p.TranslateDY;
                            printDpi = p.PrinterDpi;
                            break;
                        }
                    }
                    if (printDpi < 203)
                    {
                        printDpi = 203;
                    }
                    if (scaleX == 0)
                    {
                        scaleX = 1.0f;
                    }
                    if (scaleY == 0)
                    {
                        scaleY = 1.0f;
                    }
                }
            }
        }
        /// <summary>
        /// 客户端设置打印机相关参数
        /// </summary>
        public Global.Common.Model.PrinterModel PrinterModel
        {
            set
            {
                // Values are applied only when the new model differs from the current one by !=.
                // Reassigning the same model does not reapply its values.
                if (_printerModel != value)
                {
                    _printerModel = value;
                    // Unlike the other setters, every calibration field is copied directly from
                    // the model, with no name lookup.
                    printDocument.PrinterSettings.PrinterName = _printerModel.PrinterName;
                    scaleX = _printerModel.PrinterZoom;
                    scaleY = _printerModel.PrinterZoom;
                    rotateAngle = _printerModel.RotateAngle;
                    translateDX = _printerModel.TranslateDX;
                    translateDY = _printerModel.TranslateDY;
                    printDpi = _printerModel.PrinterDpi;
                    if (printDpi < 203)
                    {
                        printDpi = 203;
                    }
                    if (scaleX == 0)
                    {
                        scaleX = 1.0f;
                    }
                    if (scaleY == 0)
                    {
                        scaleY = 1.0f;
                    }
                }
            }
        }
        /// <summary>
        /// 获取或设置生成的打印元素
        /// </summary>
        public Document Document { get { return _document; } set { _document = value; } }

        /// <summary>
        /// 开始打印
        /// </summary>
        public void Print()
        {
            // Document must be set; Print raises the handlers on this instance, which draw
            // Document.Items with the current calibration.
            printDocument.DocumentName = _document.Name;
            printDocument.Print();
        }

        /// <summary>
        /// Prints without rotation; the angle 0 is also stored in rotateAngle for later jobs.
        /// </summary>
        public bool PrintToPdf(string filePdf,out string msg)
        {
            return this.PrintToPdf(filePdf, 0, out msg);
        }

        /// <summary>
        /// 客户端打印流水为PDF
        /// </summary>
        /// <param name="filePdf">文件的路径名和文件名</param>
        /// <param name="msg">信息</param>
        public bool PrintToPdf(string filePdf, int angle, out string msg)
        {
            bool rs = false;
            msg = "成功";
            try
            {
                // Stored in the shared field so PrintPage rotates the page; it persists after this
                // call.
                rotateAngle = angle;
                // The job name is the part after the last backslash; a path without backslashes is
                // used whole.
                string ppName = filePdf.Substring(filePdf.LastIndexOf('\\') + 1);
                printDocument.DocumentName = ppName;
                // The PDF printer name and the PrintToFile settings stay on printDocument, so a
                // later Print() also writes to this file unless another printer is set.
                printDocument.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                printDocument.PrinterSettings.PrintToFile = true;
                printDocument.PrinterSettings.PrintFileName = filePdf;
                // The paper size is in hundredths of an inch. For example, an 80 × 120 mm ticket
                // gives 80/25.4×100 = 314 by 472.
                int res = 100;
                int w = (int)(this._document.Width / 25.4 * res);
                int h = (int)(this._document.Height / 25.4 * res);
                // At 90 or 270 degrees the rotated ticket is laid sideways, so the paper swaps to
                // 472 × 314 to fit it.
                if (Math.Abs(angle) == 90 || Math.Abs(angle) == 270)
                {
                    int temp = w;
                    w = h;
                    h = temp;
                }
                PaperSize page = new PaperSize("Custom Size 1", w, h);
                printDocument.DefaultPageSettings.PaperSize = page;
                // Any failure here or in the handlers is caught below; the method then returns
                // false with the exception text in msg.
                printDocument.Print();
                rs = true;
            }
            catch (Exception ex)
            {
                // msg is replaced by the failure prefix plus the exception message; rs stays
                // false.
                msg = "失败，" + ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// 客户端打印流水为PDF,Spire.PDF
        /// </summary>
        /// <param name="filePdf">文件的路径名和文件名</param>
        /// <param name="angle"></param>
        /// <param name="msg">信息</param>
        /// <returns></returns>
        public bool PrintToPdfBySpirePDF(string filePdf, int angle, out string msg)
        {
            bool rs = false;
            msg = "成功"; 
            try
            {
                // The target directory is created when missing so SaveToFile and the JPEG save can
                // write into it.
                string directory = Path.GetDirectoryName(filePdf);
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // Renders a black-and-white bitmap at Document.PrinterDpi, rotated by angle. msg
                // is overwritten with the timing log, so on success it holds that log, not the
                // initial text.
                Bitmap bitmap = GetPrintImg(angle, true, out msg);
                PdfDocument doc = new PdfDocument();
                //去除页边距空白
                doc.PageSettings.SetMargins(0);
                //使得PDF页面设置尺寸和图片一样
                float width = bitmap.PhysicalDimension.Width;
                // The PDF page is given the bitmap's PhysicalDimension, and the image is drawn at
                // the origin with no margins, so the page matches the image exactly.
                float height = bitmap.PhysicalDimension.Height;

                PdfPageBase page = doc.Pages.Add(new SizeF(width, height));
                PdfImage pimage = PdfImage.FromImage(bitmap);
                page.Canvas.DrawImage(pimage, 0, 0, pimage.Width, pimage.Height);
                //保存文档到项目路径
                doc.SaveToFile(filePdf);
                // rs is already true at this point. An exception while writing the JPEG still
                // returns true and only replaces msg with the failure text.
                rs = true;


                // The JPEG copy sits beside the PDF. The whole path is lowercased first so that
                // ".PDF" is also replaced.
                string jpgFile = filePdf.ToLower().Replace(".pdf", ".jpg");
                bitmap.Save(jpgFile, ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                msg = "失败，" + ex.Message;
            }
            return rs;
        }

        /// <summary>
        /// 英寸转厘米
        /// </summary>
        /// <param name="inch"></param>
        /// <returns></returns>
        public decimal FromInchToCM(decimal inch)
        {
            // The input is in hundredths of an inch, as PrintDocument sizes are: 850 → 8.5 × 2.54
            // = 21.59 cm, rounded to two decimals.
            return Math.Round(Convert.ToDecimal(inch / 100) * Convert.ToDecimal(2.54), 2);
        }
        /// <summary>
        /// 获取打印纸宽度，如果"page.Kind = PaperKind.A4"该设置无效
        /// </summary>
        public float PaperWidth { get { return printDocument.DefaultPageSettings.PaperSize.Width / 100.0f * 25.4f; } 
            // The getter converts hundredths of an inch to mm (314 → 79.76). The setter converts
            // mm back and truncates, and only for a Custom paper kind; other kinds ignore it.
            set { if (printDocument.DefaultPageSettings.PaperSize.Kind == PaperKind.Custom) printDocument.DefaultPageSettings.PaperSize.Width = (int)(value / 25.4 * 100); }
        }
        /// <summary>
        /// 获取or设置打印纸高度
        /// </summary>
        public float PaperHeight { get { return printDocument.DefaultPageSettings.PaperSize.Height / 100.0f * 25.4f; } 
            // Same conversion as PaperWidth: mm / 25.4 × 100, truncated, applied only to Custom
            // paper.
            set { if (printDocument.DefaultPageSettings.PaperSize.Kind == PaperKind.Custom) printDocument.DefaultPageSettings.PaperSize.Height = (int)(value / 25.4 * 100); }
        }

        /// <summary>
        /// Produces a black-and-white JPEG; the file is written as well when fileName is not empty.
        /// </summary>
        public string GetPrintImgBase64String(string fileName, int angle)
        {
            string fileType = "jpg";
            bool isBinaryImage = true;
            return GetPrintImgBase64String(fileName, fileType, angle, isBinaryImage);
        }

        /// <summary>
        /// The empty file name skips all file output, so only the Base64 string is produced.
        /// </summary>
        public string GetPrintImgBase64String(string fileType, int angle, bool isBinaryImage)
        {
            string fileName = string.Empty;
            return GetPrintImgBase64String(fileName, fileType, angle, isBinaryImage);
        }

        /// <summary>
        /// Returns a new bitmap owned by the caller. outMsg receives the timing log for drawing,
        /// thresholding and rotation; unlike GetPrintImgBase64String, no translate offset is
        /// applied.
        /// </summary>
        public Bitmap GetPrintImg(int angle, bool isBinaryImage, out string outMsg)
        {
            outMsg = "";
            Stopwatch sw = new Stopwatch();
            sw.Start();
            StringBuilder stbTime = new StringBuilder();

            // Resolution comes from the document, not from the printer calibration fields.
            float resolution = Document.PrinterDpi;
            float shrink = resolution;
            //缩放屏幕显示
            float drawFontZoom = shrink / viewDpi;

            Bitmap cbmp = null;

            #region 文档绘制

            // Millimetres to pixels: dpi × mm / 25.4. An 80 mm wide ticket at 203 dpi gives
            // 203×80×10/254 = 639 pixels.
            int width = (int)(shrink * Document.Width * 10 / 254);
            int height = (int)(shrink * Document.Height * 10 / 254);
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            // The using block disposes bmp at its end. Any bitmap returned must therefore be a
            // different object from bmp.
            using (bmp)
            {
                bmp.SetResolution(resolution, resolution);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    float scaledDpi = 1.0f;
                    g.ScaleTransform(drawFontZoom, drawFontZoom);
                    // The same dpi/100 factor as the transform is passed to Draw, e.g. 3.0 at 300
                    // dpi.
                    scaledDpi = shrink / 100.0f;

                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.CompositingQuality = CompositingQuality.HighQuality;

                    // The container isolates any transform or setting changed by the items from
                    // the surrounding graphics state.
                    GraphicsContainer container = g.BeginContainer();
                    Document.Items.Draw(g, scaledDpi);
                    g.EndContainer(container);

                    stbTime.AppendLine(string.Format("Document.Items.Draw(g, drawFontZoom) 票面绘制：{0}毫秒", sw.ElapsedMilliseconds));
                }

                Bitmap cbmpOrigin = bmp;
                sw.Restart();
                if (isBinaryImage)
                {
                    // Produces a new bitmap with every pixel set to pure black or white at
                    // luminance threshold 128.
                    cbmpOrigin = PBinary(cbmpOrigin, 128);
                }
                stbTime.AppendLine(string.Format("PBinary 是否转换 二值图：{0}，耗时：{1}毫秒", isBinaryImage, sw.ElapsedMilliseconds));

                sw.Restart();
                if (angle != 0)
                {
                    // Right angles rotate the same bitmap in place; other angles return a new,
                    // larger bitmap.
                    cbmpOrigin = Rotate(cbmpOrigin, angle);
                }
                stbTime.AppendLine(string.Format("Rotate 旋转角度：{0}，耗时：{1}毫秒", angle, sw.ElapsedMilliseconds));

                // When neither thresholding nor a non-right-angle rotation made a new bitmap,
                // cbmpOrigin is still bmp, which the using block is about to dispose. A clone is
                // returned instead, e.g. with isBinaryImage false and angle 90.
                cbmp = cbmpOrigin == bmp ? (Bitmap)bmp.Clone() : cbmpOrigin;
            }


            #endregion

            outMsg = stbTime.ToString();

            return cbmp;
        }

        public string GetPrintImgBase64String(string fileName, string fileType, int angle, bool isBinaryImage)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            StringBuilder stbTime = new StringBuilder();

            // Same rendering as GetPrintImg, plus the calibration offset; the result is encoded
            // and returned as text instead of a bitmap.
            float resolution = Document.PrinterDpi;
            float shrink = resolution;
            //缩放屏幕显示
            float drawFontZoom = shrink / viewDpi;

            byte[] byteArr = null;
            // Lowercased so "BMP" and "bmp" select the same case; any type other than "bmp" is
            // encoded as JPEG.
            fileType = fileType.ToLower();

            #region 文档绘制

            int width = (int)(shrink * Document.Width * 10 / 254);
            int height = (int)(shrink * Document.Height * 10 / 254);
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (bmp)
            {
                bmp.SetResolution(resolution, resolution);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    float scaledDpi = 1.0f;
                    // The offset is treated as millimetres and turned into pixels: 2 mm at 203 dpi
                    // is 203×2×10/254 ≈ 15.98 pixels.
                    float transLateX = shrink * translateDX * 10 / 254;
                    float transLateY = shrink * translateDY * 10 / 254;
                    if (translateDX != 0 || translateDY != 0)
                    {
                        // Applied before ScaleTransform, so the offset stays in pixels and is not
                        // multiplied by the zoom.
                        g.TranslateTransform(transLateX, transLateY);
                    }
                    g.ScaleTransform(drawFontZoom, drawFontZoom);
                    scaledDpi = shrink / 100.0f;

                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.CompositingQuality = CompositingQuality.HighQuality;

                    GraphicsContainer container = g.BeginContainer();
                    Document.Items.Draw(g, scaledDpi);
                    g.EndContainer(container);

                    stbTime.AppendLine(string.Format("Document.Items.Draw(g, drawFontZoom) 票面绘制：{0}毫秒", sw.ElapsedMilliseconds));
                }

                Bitmap cbmpOrigin = bmp;
                sw.Restart();
                if (isBinaryImage)
                {
                    cbmpOrigin = PBinary(cbmpOrigin, 128);
                }
                stbTime.AppendLine(string.Format("PBinary 是否转换 二值图：{0}，耗时：{1}毫秒", isBinaryImage, sw.ElapsedMilliseconds));

                sw.Restart();
                if (angle != 0)
                {
                    cbmpOrigin = Rotate(cbmpOrigin, angle);
                }
                stbTime.AppendLine(string.Format("Rotate 旋转角度：{0}，耗时：{1}毫秒", angle, sw.ElapsedMilliseconds));

                // A non-empty fileName makes debug copies on disk: the image plus a .txt timing
                // log.
                if (fileName.Length > 0)
                {
                    // Every file-output failure is swallowed, so it never prevents the Base64
                    // result from being returned.
                    try
                    {
                        string dir = System.IO.Path.GetDirectoryName(fileName);
                        // Nothing is written when the directory does not exist; it is not created
                        // here.
                        if (System.IO.Directory.Exists(dir))
                        {
                            sw.Restart();
                            switch (fileType)
                            {
                                case "bmp":
                                    cbmpOrigin.Save(fileName, ImageFormat.Bmp);
                                    // A bmp request also writes a JPEG copy, obtained by replacing
                                    // ".bmp" in the path.
                                    cbmpOrigin.Save(fileName.Replace(".bmp", ".jpg"), ImageFormat.Jpeg);
                                    break;
                                case "jpg":
                                    cbmpOrigin.Save(fileName, ImageFormat.Jpeg);
                                    break;
                                default:
                                    cbmpOrigin.Save(fileName, ImageFormat.Jpeg);
                                    break;
                            }

                            stbTime.AppendLine(string.Format("调试写图片耗时：{0}毫秒", sw.ElapsedMilliseconds));

                            // The log goes to the same path with a .txt extension and includes the
                            // time spent writing the image.
                            string txtFile = fileName.Replace(".bmp", ".txt").Replace(".jpg", ".txt");
                            CreateTxtFile(txtFile, stbTime.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The encoding in memory is independent of the file output above and uses the same
                // type rules: bmp as BMP, everything else as JPEG.
                MemoryStream ms = new MemoryStream();
                switch (fileType)
                {
                    case "bmp":
                        cbmpOrigin.Save(ms, ImageFormat.Bmp);
                        break;
                    case "jpg":
                        cbmpOrigin.Save(ms, ImageFormat.Jpeg);
                        break;
                    default:
                        cbmpOrigin.Save(ms, ImageFormat.Jpeg);
                        break;
                }

                // The string is built before the using block ends, so encoding finishes before bmp
                // is disposed.
                byteArr = ms.ToArray();
                // Base64字符串
                return Convert.ToBase64String(byteArr);
            }


            #endregion
        }

        /// <summary>
        /// 旋转角度
        /// </summary>
        /// <param name="b"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Bitmap Rotate(Bitmap b, int angle)
        {
            // Only exactly 0, 90, 180 and 270 take the fast path. These mutate and return the
            // input bitmap. Any other value, such as -90 or 360, goes through RotateAngle and
            // yields a new bitmap.
            switch (angle)
            {
                case 0:
                    return b;
                case 90:
                    b.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    return b;
                case 180:
                    b.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    return b;
                case 270:
                    b.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    return b;
                default:
                    return RotateAngle(b, angle);
            }
        }

        /// <summary>
        /// 给定一个图像，返回已经被旋转过的图像
        /// </summary>
        /// <param name="b">原始图像</param>
        /// <param name="angle">逆时针的旋转角度</param>
        /// <returns>返回已经被旋转过的图像</returns>
        public static Bitmap RotateAngle(Bitmap b, int angle)
        {
            // The remainder keeps the sign of the input: 450 → 90, -450 → -90.
            angle = angle % 360;

            //弧度转换
            double radian = angle * Math.PI / 180.0;
            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);

            //原图的宽和高
            int w = b.Width;
            int h = b.Height;
            // Bounding box of the rotated image. For 100×50 at 45°, cos = sin ≈ 0.707, giving W =
            // max(|70.7−35.4|, |70.7+35.4|) = 106, and H = 106 likewise.
            int W = (int)(Math.Max(Math.Abs(w * cos - h * sin), Math.Abs(w * cos + h * sin)));
            int H = (int)(Math.Max(Math.Abs(w * sin - h * cos), Math.Abs(w * sin + h * cos)));

            //目标位图
            Bitmap dsImage = new Bitmap(W, H);
            // Resolution is copied so the rotated image keeps the physical size per pixel of the
            // source.
            dsImage.SetResolution(b.HorizontalResolution, b.VerticalResolution);
            Graphics g = Graphics.FromImage(dsImage);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            //计算偏移量
            Point Offset = new Point((W - w) / 2, (H - h) / 2);

            //构造图像显示区域：让图像的中心与窗口的中心点一致
            Rectangle rect = new Rectangle(Offset.X, Offset.Y, w, h);
            Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

            // Translate to the centre, rotate, then translate back, so the rotation pivots on the
            // image centre instead of the canvas origin.
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(angle);

            //恢复图像在水平和垂直方向的平移
            g.TranslateTransform(-center.X, -center.Y);
            // The source is drawn at its original size; only the canvas grows. The input bitmap is
            // left unchanged and is not disposed.
            g.DrawImage(b, rect);

            //重至绘图的所有变换
            g.ResetTransform();

            // The Graphics is disposed here; dsImage now belongs to the caller.
            g.Save();
            g.Dispose();

            return dsImage;
        }

        /// <summary>
        /// Thresholds by luminance. Pixels whose weighted brightness is at least v become white
        /// (255,255,255) and all others black. The source is only read.
        /// </summary>
        private static Bitmap PBinary(Bitmap src, int v)
        {
            int width = src.Width;
            int height = src.Height;

            // The destination has the same size and 24bpp format as the locked source, so both
            // share one stride and one buffer layout.
            Bitmap dst = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
            BitmapData srcBmData = src.LockBits(new Rectangle(0, 0, width, height),
                                    ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData dstBmData = dst.LockBits(new Rectangle(0, 0, width, height),
                                                ImageLockMode.WriteOnly,
                                                PixelFormat.Format24bppRgb);

            int Stride = srcBmData.Stride;
            byte[] srcBytes = new byte[height * Stride]; //原图片字节数组
            byte[] dstBytes = new byte[height * Stride]; //处理后图片字节数组 
            IntPtr srcScan0 = srcBmData.Scan0;
            IntPtr dstcScan0 = dstBmData.Scan0;
            // The whole locked source, including row padding, is copied into managed memory so it
            // can be indexed directly.
            Marshal.Copy(srcScan0, srcBytes, 0, srcBytes.Length);
            for (int j = 0; j < height; j++)
            {
                // Steps three bytes per pixel across each row of the stride.
                for (int i = 0; i <= srcBmData.Stride - 3; i += 3)
                {
                    // In 24bpp memory the byte order is blue, green, red. The byte at offset +2 is
                    // therefore red, and it is the one weighted 0.2125.
                    byte B = srcBytes[j * Stride + i + 2]; //红色分量
                    byte G = srcBytes[j * Stride + i + 1]; //绿色分量 
                    byte R = srcBytes[j * Stride + i]; //蓝色分量
                                                       //亮度值
                    byte b = (byte)((B * 0.2125 + G * 0.7154 + R * 0.0721) >= v ? 255 : 0);
                    // The same value goes to all three channels, so the output is pure black or
                    // pure white.
                    dstBytes[j * Stride + i] = dstBytes[j * Stride + i + 1] = dstBytes[j * Stride + i + 2] = b;
                }
            }
            // Copy back before unlocking; after UnlockBits the scan pointers are no longer valid.
            Marshal.Copy(dstBytes, 0, dstcScan0, dstBytes.Length);
            src.UnlockBits(srcBmData);
            dst.UnlockBits(dstBmData);

            return dst;
        }

        /// <summary>
        /// 获取打印图片的base64编码图片信息
        /// </summary>
        /// <returns></returns>
        public string GetPrintImgBase64String()
        {
            // No file is written, and the image is thresholded, JPEG-encoded and rotated by 90
            // degrees.
            string fileName = string.Empty;

            return GetPrintImgBase64String(fileName, 90);
        }

        /// <summary>
        /// 获取可打印的XML的base64编码信息
        /// </summary>
        /// <returns></returns>
        public string GetPrintXmlBase64String()
        {
            // Serializes the current Document to XML in memory. PrintFromXmlBase64String reverses
            // this.
            XmlSerializer serializer = new XmlSerializer(typeof(Document));
            MemoryStream stream = new MemoryStream();

            serializer.Serialize(stream, Document);
            Byte[] bytes = stream.ToArray();
            return System.Convert.ToBase64String(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// 获取可打印的XML对象
        /// </summary>
        /// <returns></returns>
        public string GetPrintXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Document));
            // A StringWriter makes XmlSerializer declare utf-16 in the XML header, unlike the byte
            // stream used by GetPrintXmlBase64String.
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, Document);
            return writer.ToString();
        }

        /// <summary>
        /// 从可打印的XML的base64编码信息中打印
        /// </summary>
        /// <param name="base64String"></param>
        public void PrintFromXmlBase64String(string base64String)
        {
            // Invalid Base64 throws FormatException before anything is printed.
            MemoryStream stream = new MemoryStream(System.Convert.FromBase64String(base64String));
            XmlSerializer serializer = new XmlSerializer(typeof(Document));
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTD processing prohibited and no resolver, a DOCTYPE makes the read fail, and
            // no external resources are loaded while parsing.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            _document = new Document();
            // The deserialized document replaces the current one and stays as Document after
            // printing.
            _document = (Document)serializer.Deserialize(XmlReader.Create(stream, settings));
            // The job name is the document name with "xml" appended directly, without a separator.
            printDocument.DocumentName = _document.Name + "xml";
            printDocument.Print();
        }

        /// <summary>
        /// 从可打印的Metafile的base64编码信息中打印
        /// </summary>
        /// <param name="base64String"></param>
        public void PrintFromMetafileBase64String(string base64String)
        {
            MemoryStream stream = new MemoryStream(System.Convert.FromBase64String(base64String));
            // The binder rejects every type name except Metafile's, so a stream naming any other
            // type throws SerializationException before printing.
            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Binder = new MetafileBinder();
            _Metafile = (System.Drawing.Imaging.Metafile)formatter.Deserialize(stream);
            isPrintMetafile = true;
            // _document must already be set, both for this job name and for the BeginPrint and
            // EndPrint handlers.
            printDocument.DocumentName = _document.Name + "Metafile";
            printDocument.Print();
            // Print raises the page handler before it returns, so the flag and the metafile are
            // cleared only after the page is drawn.
            isPrintMetafile = false;
            _Metafile = null;
        }

        /// <summary>
        /// 从可打印的Metafile对象中打印
        /// </summary>
        /// <param name="metafile"></param>
        public void PrintFromMetafile(System.Drawing.Imaging.Metafile metafile)
        {
            // The caller keeps ownership of the metafile; only the reference is dropped
            // afterwards.
            _Metafile = metafile;
            isPrintMetafile = true;
            printDocument.DocumentName = _document.Name + "Metafile";
            printDocument.Print();
            isPrintMetafile = false;
            _Metafile = null;
        }

        /// <summary>
        /// Turns DesignMode off so the items draw in print form.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            Document.DesignMode = false;
        }

        void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            // Design mode is restored after the job, including jobs that drew a metafile.
            Document.DesignMode = true;
        }

        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Under Mono, libgdiplus places text and images on a printer page in points while
            // lines and rectangles follow the page's hundredths of an inch. The page is then drawn
            // in points scaled to hundredths, and the fonts are enlarged by the same factor.
            float pageZoom = 1.0f;
            // The Mono check runs for each page. Under .NET on Windows pageZoom stays 1 and the
            // page unit is not changed.
            if (Type.GetType("Mono.Runtime") != null)
            {
                pageZoom = 0.72f;
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(pageZoom, pageZoom);
            }
            // Calibration zoom is applied after the Mono conversion, so both scales multiply.
            if (scaleX != 1.0f || scaleY != 1.0f)
            {
                e.Graphics.ScaleTransform(scaleX, scaleY);
            }

            // Converts mm to design units: 0.03937 inch per mm × 100 units per inch = 3.937 units
            // per mm.
            float mm_Inch = Convert.ToSingle(0.03937007874015748 * viewDpi);
            //平移和旋转针对票面元素,打印机默认打印位置不受影响
            if (rotateAngle != 0)
            {
                // Only 90, 180 and 270 get a shift. Rotating about the top-left corner would
                // otherwise move the ticket off the page; other angles rotate with no shift.
                int angle = Convert.ToInt32(rotateAngle);
                float TranslateDX = 0;
                float TranslateDY = 0;
                switch (angle)
                {
                    case 90:
                        // At 90°, a ticket 50 mm high is shifted right by 50 × 3.937 ≈ 196.9 units
                        // before rotating, which brings it back onto the page.
                        TranslateDX = _document.Height * mm_Inch;
                        TranslateDY = 0;
                        break;
                    case 180:
                        TranslateDX = _document.Width * mm_Inch;
                        TranslateDY = _document.Height * mm_Inch;
                        break;
                    case 270:
                        TranslateDX = 0;
                        TranslateDY = _document.Width * mm_Inch;
                        break;
                    default:
                        break;
                }
                if (TranslateDX != 0 || TranslateDY != 0)
                {
                    e.Graphics.TranslateTransform(TranslateDX, TranslateDY);
                }
                // Rotation comes after the shift, so the shift is measured in unrotated page
                // units.
                e.Graphics.RotateTransform(rotateAngle);
            }
            if (translateDX != 0 || translateDY != 0)
            {
                // This offset comes after scale and rotation. It is therefore measured in the
                // rotated, scaled coordinate system and is not converted from mm.
                e.Graphics.TranslateTransform(translateDX, translateDY);
            }
            // Under Mono no container is opened, and EndContainer below is skipped for null.
            GraphicsContainer container = Type.GetType("Mono.Runtime") != null ? null : e.Graphics.BeginContainer();
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            if (isPrintMetafile && _Metafile != null)
            {
                // The metafile is drawn at the origin with its full bounds interpreted in points.
                e.Graphics.DrawImage(this._Metafile, 0, 0, new RectangleF(0, 0, _Metafile.Width, _Metafile.Height), GraphicsUnit.Point);
                // Only one page is drawn per job because HasMorePages is never set; clearing the
                // flag here stops the metafile from being reused.
                isPrintMetafile = false;
            }
            else
                Document.Items.Draw(e.Graphics, pageZoom);
            // Closes the container so the item state does not leak into the printer's graphics.
            if (container != null) e.Graphics.EndContainer(container);
        }

        /// <summary>
        /// 获取打印机的状态
        /// </summary>
        /// <returns></returns>
        public PrinterStatus GetPrinterEnumStatus()
        {
            // The placeholder is always overwritten by the cast of the WMI value.
            var status = PrinterStatus.未知;

            status = (PrinterStatus)this.GetPrinterStatus();
            return status;
        }

        public int GetPrinterStatus()
        {
            //获取正在打印的打印机名称  
            string printerName = printDocument.PrinterSettings.PrinterName;

            // Queries the printer currently selected on printDocument.
            return GetPrinterStatus(printerName);
        }

        public bool ValidPrinterStatus(out string comment)
        {
            //获取正在打印的打印机名称  
            string printerName = printDocument.PrinterSettings.PrinterName;
     
            // Overwritten by the called overload; the value matters only for the out rule.
            comment = "准备就绪";
    
            return ValidPrinterStatus(printerName, out comment);
     
        }
    
        /// <summary>
        /// Returns false when the queue has jobs. Otherwise it delegates to a checker chosen by
        /// printer name, falling back to the print queue status.
        /// </summary>
        public bool ValidPrinterStatus(string printerName,out string comment)
        {
            comment = "准备就绪";
            bool result = true;

            //首先判断打印队列数量
            int jobsCount = GetNumberOfPrintJobs(printerName);

            // Any pending job means not ready, whatever the printer's own state; the message gives
            // the count.
            if (jobsCount > 0)
            {
                comment = string.Format("队列中有{0}文档待打印", jobsCount);
                result = false;
            }
            else
            {
                // Matching is by substring in this order, so a name containing both model strings
                // uses the CYVOTOR-100 helper.
                if (printerName.Contains("CYVOTOR-100"))
                {
                    result = PrjPlay.Utils.Printer.CYVOTOR100.PrinterHelper.ValidPrinterStatus(printerName, out comment);
                }
                else if (printerName.Contains("TSC TTP-247"))
                {
                    result = PrjPlay.Utils.Printer.TSC247.PrinterHelper.ValidPrinterStatus(printerName, out comment);
                }
                else
                {
                    // Only the isReady and comment outputs are used; the returned status value is
                    // discarded.
                    PrintQueueStatus qStatus = GetPrintQueueStatus(printerName, out result, out comment);
                }
            }

            return result;
        }

        /// <summary>
        /// 检查是否有具有指定名称的打印机。
        /// </summary>
        /// <returns></returns>
        public bool GetPrinterIsValid()
        {
            // True only when PrinterName names an installed printer.
            return printDocument.PrinterSettings.IsValid;
        }

        /// <summary>
        /// 根据打印机名，返回打印机状态
        /// </summary>
        /// <param name="printerName"></param>
        /// <returns></returns>
        public int GetPrinterStatus(string printerName)
        {
            // The value 1 is returned both by default and whenever the WMI lookup fails for any
            // reason.
            int workingStatus = 1;
            try
            {
                // Backslashes and quotes are escaped for the WMI object path: the name \\srv\Label
                // becomes DeviceId='\\\\srv\\Label'.
                string printerPath = "win32_printer.DeviceId='" + printerName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                ManagementObject m_objManagementObject = new ManagementObject(printerPath);
                m_objManagementObject.Get();
                // Reads the PrinterStatus property of the Win32_Printer instance and converts it
                // to int.
                workingStatus = Convert.ToInt32(m_objManagementObject.Properties["PrinterStatus"].Value);
            }
            catch (Exception ex)
            {
                workingStatus = 1;
            }
            return workingStatus;
        }

        public PrintQueueStatus GetPrintQueueStatus()
        {
            //获取正在打印的打印机名称  
            string printerName =printDocument.PrinterSettings.PrinterName;


            bool isReady = false;
            string comment = "";

            // Only the status value is returned; readiness and comment are dropped.
            return GetPrintQueueStatus(printerName, out isReady, out comment);

        }

        /// <summary>
        /// Looks up the queue on the local print server by exact FullName. It maps its status to a
        /// message and readiness flag and returns the raw status.
        /// </summary>
        public PrintQueueStatus GetPrintQueueStatus(string printerName, out bool isReady, out string comment)
        {
            comment = "准备就绪";
            isReady = true;

            // Create local print server object
            LocalPrintServer localPrintServer = new LocalPrintServer();

            // Create collection containing print queue objects on local server
            PrintQueueCollection printQueuesOnLocalServer = localPrintServer.GetPrintQueues();

            PrintQueue printQueueCur = null;

            // None is returned unchanged when no queue matches; isReady is false then, which
            // distinguishes this from a real None status.
            PrintQueueStatus status0 = PrintQueueStatus.None;

            foreach (PrintQueue pq in printQueuesOnLocalServer)
            {
                if (pq.FullName == printerName)
                {
                    printQueueCur = pq;
                    break;
                }
            }

            if (printQueueCur != null)
            {
                status0 = printQueueCur.QueueStatus;

                // QueueStatus is a flags value. A combination such as Paused | PaperOut matches no
                // single case and falls to default.
                switch (printQueueCur.QueueStatus)
                {
                    case PrintQueueStatus.Busy:
                        comment = "打印机正忙";
                        isReady = false;
                        break;

                    case PrintQueueStatus.DoorOpen:
                        comment = "打印机上的门已打开";
                        isReady = false;
                        break;

                    case PrintQueueStatus.Error:
                        comment = "由于错误情况，打印机无法打印。";
                        isReady = false;
                        break;

                    case PrintQueueStatus.IOActive:
                        comment = "打印机正在与打印服务器交换数据";
                        isReady = false;
                        break;
                    case PrintQueueStatus.Initializing:
                        comment = "打印机正在初始化";
                        isReady = false;
                        break;

                    case PrintQueueStatus.ManualFeed:
                        comment = "打印机正在等待用户将打印介质放入手动送纸盒";
                        isReady = false;
                        break;

                    case PrintQueueStatus.NoToner:
                        comment = "打印机墨粉用完";
                        isReady = false;
                        break;

                    // None and NotAvailable are the only statuses that leave isReady true.
                    case PrintQueueStatus.None:
                        comment = "未指定状态。";
                        break;

                    case PrintQueueStatus.NotAvailable:
                        comment = "状态信息不可用";
                        break;

                    case PrintQueueStatus.Offline:
                        comment = "打印机处于脱机状态。";
                        isReady = false;
                        break;

                    case PrintQueueStatus.OutOfMemory:
                        comment = "打印机无可用内存";
                        isReady = false;
                        break;

                    case PrintQueueStatus.OutputBinFull:
                        comment = "打印机的输出纸盒已满";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PagePunt:
                        comment = "打印机不能打印当前页";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PaperJam:
                        comment = "打印机卡纸";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PaperOut:
                        comment = "打印机中没有或已用完当前打印作业所需的纸张类型";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PaperProblem:
                        comment = "打印机中的纸张导致未指定的错误情况";
                        isReady = false;
                        break;

                    case PrintQueueStatus.Paused:
                        comment = "打印队列已暂停";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PendingDeletion:
                        comment = "打印队列正在删除打印作业";
                        isReady = false;
                        break;

                    case PrintQueueStatus.PowerSave:
                        comment = "打印机处于节能模式";
                        isReady = false;
                        break;

                    case PrintQueueStatus.Printing:
                        comment = "设备正在打印";
                        isReady = false;
                        break;

                    case PrintQueueStatus.Processing:
                        comment = "设备正在执行某种工作，如果此设备是集打印机、传真机和扫描仪于一体的多功能设备，则不需要打印";
                        isReady = false;
                        break;

                    case PrintQueueStatus.ServerUnknown:
                        comment = "打印机处于错误状态";
                        isReady = false;
                        break;

                    case PrintQueueStatus.TonerLow:
                        comment = "打印机中只剩下少量墨粉";
                        isReady = false;
                        break;

                    case PrintQueueStatus.UserIntervention:
                        comment = "打印机要求通过用户操作来更正错误情况";
                        isReady = false;
                        break;

                    case PrintQueueStatus.Waiting:
                        comment = "打印机正在等待打印作业";
                        isReady = false;
                        break;

                    case PrintQueueStatus.WarmingUp:
                        comment = "打印机正在预热";
                        isReady = false;
                        break;

                    default:
                        // Combined flags are described by their enum text, e.g. "Paused,
                        // PaperOut", and count as not ready.
                        comment = status0.ToString();
                        isReady = false;
                        break;
                }
            }
            else
            {
                // No local queue had this exact full name.
                comment = "未查询到打印机";
                isReady = false;
            }

            return status0;
        }

        /// <summary>
        /// 当前所有可用打印机的打印队列数量
        /// </summary>
        /// <returns></returns>
        public int GetPrintQueuesCount()
        {
            string printerName = printDocument.PrinterSettings.PrinterName;

            // Uses the printer currently selected on printDocument.
            return GetPrintQueuesCount(printerName);
        }

        /// <summary>
        /// 返回打印队列数量
        /// </summary>
        /// <returns></returns>
        public int GetPrintQueuesCount(string printerName)
        {
            var printQueues= GetPrintQueues(printerName);

            // Counts the queues on the chosen print server, not the jobs in one queue; Count()
            // enumerates the whole collection.
            return printQueues.Count();
        }

        public PrintQueueCollection GetPrintQueues()
        {
            string printerName = printDocument.PrinterSettings.PrinterName;
            return GetPrintQueues(printerName);
        }


        public PrintQueueCollection GetPrintQueues(string printerName)
        {
            // Create print server and print queue objects
            PrintServer ps = printerName.StartsWith(@"\\") && printerName.IndexOf('\\', 2) < 0 ? new PrintServer(printerName) : new LocalPrintServer();
            PrintQueueCollection pqc = ps.GetPrintQueues();

            // Output details of print queues owned by the local computer
            string psDetails = "My Print Queues:\n\n";

            foreach (PrintQueue pq in pqc)
            {
                psDetails = psDetails + "\t" + pq.Name + "\n";
            }

            // Returns every queue on that server; the name is used only to choose the server.
            return pqc;
        }


        /// <summary>
        /// 获取正在队列的作业数量
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfPrintJobs()
        {
            string printerName =  printDocument.PrinterSettings.PrinterName;

            // Uses the printer currently selected on printDocument.
            return GetNumberOfPrintJobs(printerName);
        }

        /// <summary>
        /// Returns the job count of the local queue whose FullName equals printerName exactly, or 0
        /// when none matches.
        /// </summary>
        public int GetNumberOfPrintJobs(string printerName)
        {
            // Create local print server object
            LocalPrintServer localPrintServer = new LocalPrintServer();

            // Create collection containing print queue objects on local server
            PrintQueueCollection printQueuesOnLocalServer = localPrintServer.GetPrintQueues();

            PrintQueue printQueueCur = null;

            foreach (PrintQueue pq in printQueuesOnLocalServer)
            {
                if (pq.FullName == printerName)
                {
                    printQueueCur = pq;
                    break;
                }
            }

            int qNumbers = 0;
            if (printQueueCur != null)
            {
                qNumbers = printQueueCur.NumberOfJobs;
            }

            return qNumbers;
        }

        /// <summary>
        /// 新建文本文件，指定路径与UTF8编码
        /// </summary>
        /// <param name="filePath">完整的文件路径名称</param>
        /// <param name="strContent">写出内容</param>
        /// <returns></returns>
        public static bool CreateTxtFile(string filePath, string strContent)
        {
            // An existing file is overwritten. The method returns true or throws; it never returns
            // false.
            using (StreamWriter sw = new StreamWriter(filePath))
            {
                sw.WriteLine(strContent);
                return true;
            }
        }

        /// <summary>
        /// 仅允许反序列化Metafile类型
        /// </summary>
        private sealed class MetafileBinder : SerializationBinder
        {
            /// <summary>
            /// Decides from typeName alone; assemblyName is not checked. Any other type name throws
            /// SerializationException carrying that name.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                {
                    return typeof(System.Drawing.Imaging.Metafile);
                }
                throw new SerializationException("不允许的类型：" + typeName);
            }
        }
    }
}
