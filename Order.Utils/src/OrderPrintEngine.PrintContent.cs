/*
 * Turns one order item into ticket output, either sent to a printer or returned as content. The
 * public entry points fill in the organ, base-code and printer lists and the two print-mark flags,
 * and pick a printType. The overload chain then resolves a PrinterModel by name and builds a
 * document name from the play, area and seat. It draws the ticket face through DrawDocument, then
 * acts on printType: it prints, or returns Base64 image, XML or PDF content. Results are strings:
 * "1" for a finished print, "0" for any failure, otherwise the payload. PrintWeb repeats this flow
 * on an instance, with its own engine, DrawDocumentWeb, and two more output types.
 */
using MapDraw.Core;
using PrjPlay.Model;
using Ticket.Model;
using System;
using System.Collections.Generic;
using System.IO;
using Global.Common.Model;
using PrjPlay.Utils;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// Prints the ticket on a physical printer. The call runs through the name-resolving Print
        /// overload with printType 0, so the drawn document goes to the printer instead of being
        /// returned as content.
        /// </summary>
        public static bool Print(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, UserPrinters userPrinters,Tb_PrjPlay prjPlayMode,Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,Tb_PrjPlayPrice priceMode,Tb_PrjPlaySalePolicy salePolicy,bool f_PrintMarkId0,bool f_PrintMarkId1,
            Tb_SysBaseCode f_CardType, Document currentDocument, Tb_PrjPlaySeatPicAreaSeat mSeat,Order.Model.Tb_Order morder,Order.Model.Tb_OrderItem mItem,
            bool isPrintTicket, string printerName)
        {
            bool isSuccess = false;
            string result = "1";
            result = OrderPrintEngine.Print(tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, prjPlayMode, venueMode, seatPicAreaMode, priceMode,
                salePolicy, f_PrintMarkId0, f_PrintMarkId1,
                f_CardType,
                currentDocument, mSeat, morder, mItem,
                isPrintTicket, 0, printerName);
            // Only the exact string "1" counts as success. A printer name missing from
            // PrinterList, or an exception while printing, comes back as "0" and gives false.
            if (result == "1")
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        /// <summary>
        /// Gives back the ticket as a Base64 XML string (printType 3), built only from the single
        /// print organ and card type passed in. The printer list holds only the named printer, at
        /// its default DPI.
        /// </summary>
        public static string GetPrintContentXmlBase64String(Tb_SysOrgan printOrgan, Tb_SysUser printUser, Tb_PrjPlay prjPlayMode, Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy,
            Tb_SysBaseCode f_CardType,
            Tb_PrjPlayFace mTb_PrjPlayFace,Tb_PrjPlaySeatPicAreaSeat mSeat,Order.Model.Tb_Order morder,Order.Model.Tb_OrderItem mItem, string printerName)
        {
            List<Tb_SysOrgan> tb_SysOrganList = new List<Tb_SysOrgan>();
            List<Tb_SysBaseCode> tb_SysBaseCodeList = new List<Tb_SysBaseCode>();
            UserPrinters userPrinters = new UserPrinters();
            userPrinters.PrinterList.Add(new PrinterModel() { PrinterName = printerName });
            bool f_PrintMarkId0=false;
            bool f_PrintMarkId1=false;
            // The ticket face document is built from the given face record; the Print chain below
            // draws into it and sets its name.
            Document currentDocument = GetTicketFaceDocument(mTb_PrjPlayFace);
            bool isPrintTicket = true;
            int printType = 3;
            tb_SysOrganList.Add(printOrgan);
            tb_SysBaseCodeList.Add(f_CardType);
            // Maps the order's F_PringTypeId to the two mark flags: 0 gives false/false, 1 gives
            // true/true, 2 gives true/false. Any other value keeps the false/false set above.
            switch (morder.F_PringTypeId)
            {
                case 0:
                    f_PrintMarkId0 = false;
                    f_PrintMarkId1 = false;
                    break;
                case 1:
                    f_PrintMarkId0 = true;
                    f_PrintMarkId1 = true;
                    break;
                case 2:
                    f_PrintMarkId0 = true;
                    f_PrintMarkId1 = false;
                    break;
                default:
                    break;
            }
            // With isPrintTicket true, a non-blank printerName is looked up in the one-entry
            // printer list built above. The result is the Base64 XML text, or "0" when no printer
            // matched or the output step threw.
            string result = OrderPrintEngine.Print(tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, prjPlayMode, venueMode, seatPicAreaMode, priceMode,
                salePolicy, f_PrintMarkId0, f_PrintMarkId1,
                f_CardType,
                currentDocument, mSeat, morder, mItem,
                isPrintTicket, printType, printerName);
            return result;
        }

        /// <summary>
        /// Same setup as GetPrintContentXmlBase64String, but with printType 2: the ticket comes
        /// back as a Base64-encoded JPG. The overloads in between fix printAngle at 0 and
        /// isBinaryImage at false, so the image is never rotated or binarised from this entry
        /// point.
        /// </summary>
        public static string GetPrintContentImgBase64String(Tb_SysOrgan printOrgan, Tb_SysUser printUser, Tb_PrjPlay prjPlayMode,
            Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy,
            Tb_SysBaseCode f_CardType, Tb_PrjPlayFace mTb_PrjPlayFace,
            Tb_PrjPlaySeatPicAreaSeat mSeat, Order.Model.Tb_Order morder, Order.Model.Tb_OrderItem mItem, string printerName)
        {
            List<Tb_SysOrgan> tb_SysOrganList = new List<Tb_SysOrgan>();
            List<Tb_SysBaseCode> tb_SysBaseCodeList = new List<Tb_SysBaseCode>();
            UserPrinters userPrinters = new UserPrinters();
            userPrinters.PrinterList.Add(new PrinterModel() { PrinterName = printerName });
            bool f_PrintMarkId0 = false;
            bool f_PrintMarkId1 = false;
            Document currentDocument = GetTicketFaceDocument(mTb_PrjPlayFace);
            bool isPrintTicket = true;
            int printType = 2;
            tb_SysOrganList.Add(printOrgan);
            tb_SysBaseCodeList.Add(f_CardType);
            // Same F_PringTypeId mapping as in the XML variant; unknown values leave both marks
            // false.
            switch (morder.F_PringTypeId)
            {
                case 0:
                    f_PrintMarkId0 = false;
                    f_PrintMarkId1 = false;
                    break;
                case 1:
                    f_PrintMarkId0 = true;
                    f_PrintMarkId1 = true;
                    break;
                case 2:
                    f_PrintMarkId0 = true;
                    f_PrintMarkId1 = false;
                    break;
                default:
                    break;
            }
            string result = OrderPrintEngine.Print(tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, prjPlayMode, venueMode, seatPicAreaMode, priceMode,
                salePolicy, f_PrintMarkId0, f_PrintMarkId1,
                f_CardType,
                currentDocument, mSeat, morder, mItem,
                isPrintTicket, printType, printerName);
            return result;
        }
        /// <summary>
        /// Resolves which PrinterModel to use, then hands over to the PrinterModel overload. The
        /// returned string is passed back unchanged.
        /// </summary>
        public static string Print(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, Global.Common.Model.UserPrinters userPrinters, Tb_PrjPlay prjPlayMode,Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,Tb_PrjPlayPrice priceMode,Tb_PrjPlaySalePolicy salePolicy,bool f_PrintMarkId0,bool f_PrintMarkId1,
            Tb_SysBaseCode orderf_CardType,
            Document currentDocument,Tb_PrjPlaySeatPicAreaSeat mSeat,Order.Model.Tb_Order morder,Order.Model.Tb_OrderItem mItem,
            bool isPrintTicket, int printType, string printerName)
        {
            PrinterModel printerModel = null;
            if (isPrintTicket)
            {
                // For ticket printing, an explicit name wins. Only an empty or all-space name
                // falls back to PrinterA.
                if (printerName.Trim().Length == 0)
                {
                    printerName = userPrinters.PrinterA;
                }
            }
            else {
                // Non-ticket output always goes to PrinterB, whatever printerName held.
                printerName = userPrinters.PrinterB;
            }
            // Linear scan with an exact, case-sensitive string match. The first entry with that
            // name is used; no match leaves printerModel null.
            foreach (var item in userPrinters.PrinterList)
            {
                if (item.PrinterName == printerName)
                {
                    printerModel = item;
                    break;
                }
            }
            return Print(tb_SysOrganList, tb_SysBaseCodeList, printUser,
                printerModel,
                prjPlayMode, venueMode, seatPicAreaMode, priceMode, salePolicy, f_PrintMarkId0, f_PrintMarkId1, orderf_CardType, 
                currentDocument,mSeat,morder,mItem, 
                isPrintTicket,
                printType);
        }
        /// <summary>
        /// Adds the defaults for the last two parameters of the full overload: printAngle 0 and
        /// isBinaryImage false.
        /// </summary>
        public static string Print(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, Global.Common.Model.PrinterModel printerModel,
            Tb_PrjPlay prjPlayMode, Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy, bool f_PrintMarkId0, bool f_PrintMarkId1,
            Tb_SysBaseCode orderf_CardType,
            Document currentDocument, Tb_PrjPlaySeatPicAreaSeat mSeat, Order.Model.Tb_Order morder, Order.Model.Tb_OrderItem mItem,
            bool isPrintTicket, int printType)
        {
            int printAngle = 0;
            return Print(tb_SysOrganList, tb_SysBaseCodeList, printUser,
                printerModel,
                prjPlayMode, venueMode, seatPicAreaMode, priceMode, salePolicy, orderf_CardType, 
                currentDocument, mSeat, morder, mItem,
                isPrintTicket,
                printType,printAngle, false);
        }
        /// <summary>
        /// Does the real work for the static path: it checks the printer, names the document,
        /// resolves organs and card type, draws the ticket, then produces the output chosen by
        /// printType.
        /// </summary>
        public static string Print(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, Global.Common.Model.PrinterModel printerModel,
            Tb_PrjPlay prjPlayMode, Venue.Model.Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,Tb_PrjPlayPrice priceMode,Tb_PrjPlaySalePolicy salePolicy,
            Tb_SysBaseCode orderf_CardType,
            Document currentDocument,Tb_PrjPlaySeatPicAreaSeat mSeat,Order.Model.Tb_Order morder,Order.Model.Tb_OrderItem mItem,
            bool isPrintTicket, int printType,int printAngle, bool isBinaryImage)
        {
            // The string Print overload passes whatever it found by name, and that is null when
            // no entry in PrinterList matches printerName: then nothing is printed and "0" is
            // returned, as for any failure below.
            if (printerModel == null)
            {
                return "0";
            }
            int printDpi = printerModel.PrinterDpi;
            string strErrXML = "1";
            // A printer with no DPI configured (0) is treated as 203 DPI.
            if (printDpi == 0)
            {
                printDpi = 203;
            }
            // The document name starts from the play name and appends the area name when an area
            // is given.
            string Document_Name="";
            Document_Name=prjPlayMode.F_PrjName;
            if (seatPicAreaMode != null)
            {
                Document_Name += seatPicAreaMode.F_Name;
            }
            if (mSeat != null)
            {
                // A seat with a record id, or failing that a positive seat number, adds its two
                // extra values, its row name and its seat number plus "号". A seat with neither
                // adds the item id after the "票号" prefix instead.
                if (mSeat.F_Id > 0)
                {
                    Document_Name += mSeat.F_Ex1ValueEx;
                    Document_Name += mSeat.F_Ex2ValueEx;
                    Document_Name += mSeat.F_RowName.ToString();
                    Document_Name += mSeat.F_Seat.ToString() + "号";
                }
                else
                {
                    if (mSeat.F_Seat > 0)
                    {
                        Document_Name += mSeat.F_Ex1ValueEx;
                        Document_Name += mSeat.F_Ex2ValueEx;
                        Document_Name += mSeat.F_RowName.ToString();
                        Document_Name += mSeat.F_Seat.ToString() + "号";
                    }
                    else
                    {
                        Document_Name += "票号" + mItem.F_Id.ToString().Trim();
                    }
                }
            }
            else {
                // Without a seat, the ticket id is added only when the item has a positive id;
                // otherwise the name is just the play plus area.
                if (mItem.F_Id > 0)
                {
                    Document_Name += "票号" + mItem.F_Id.ToString().Trim();
                }
            }
            // Example: play "Gala", area "A 区", seat extras "1.层" and "", row "3排" and seat 12
            // give "GalaA 区1.层3排12号". Dots become dashes and spaces and "•" are removed, so the
            // result is "GalaA区1-层3排12号".
            currentDocument.Name = Document_Name.Replace(".", "-").Replace(" ", "").Replace("•", "");
            currentDocument.PrinterDpi = printerModel.PrinterDpi;
            // printOrgan and saleOrgan are null when no organ in the list has the matching id.
            // The Img and Xml entry points only put the single print organ in the list, so
            // saleOrgan is found only when the order was sold by that organ.
            Tb_SysOrgan printOrgan = tb_SysOrganList.Find(m=>m.F_Id==printUser.F_OrganId);
            if (orderf_CardType == null) {
               
                // Without a card type, falls back to the base code whose F_PId is 67 and whose
                // F_CodeId is 1. If the list has no such entry, the card type stays null.
                orderf_CardType = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67).Find(m => m.F_CodeId == 1);
            }
          
            Tb_SysOrgan saleOrgan=tb_SysOrganList.Find(m=>m.F_Id==morder.F_SaleOrganId);
            //判断条码打印类型（条码类型和台次状态以订单为准，结算价以订单项目为准）
            DrawDocument(ref currentDocument,saleOrgan,printOrgan,tb_SysBaseCodeList,prjPlayMode,venueMode,seatPicAreaMode,priceMode,
                salePolicy,
                orderf_CardType,
                mSeat,morder,mItem, isPrintTicket);
                
            // DrawDocument takes currentDocument by ref, so everything from here on uses whatever
            // document it left in that variable.
            currentDocument.Items.UnselectAll();
            // printEngine is a static member of this class, not a local, so every static Print
            // call reuses the same engine. Its Document is replaced here on each call, and its
            // PrinterModel is set only in the printing cases. PrintWeb builds its own
            // TicketPrintEngine instead.
            printEngine.Document = currentDocument;

            // Only the output step is guarded. An exception while naming or drawing above is not
            // caught here and goes to the caller.
            try
            {
                string printBase64;
                // printType picks the output: 0 and any unlisted value print; 2 gives a JPG, 3
                // Base64 XML, 4 plain XML, 5 a PDF and 6 a BMP, each returned as text.
                switch (printType)
                {
                    // Printing cases set the resolved printer on the shared engine just before
                    // printing. They report "1" once Print returns without throwing.
                    case 0:
                        printEngine.PrinterModel = printerModel;
                        printEngine.Print();
                        strErrXML = "1";
                        break;
                    case 2: //JPG图片打印
                        string printTempFile;
                        // With the debug flag on, the engine is also given a file path of the form
                        // "<folder>\<order no>-<barcode>-<time to milliseconds>.jpg". The
                        // millisecond stamp keeps names apart between runs.
                        if (AppConfig.IsDebugApiIWriteFile)
                        {
                            printTempFile = string.Format("{0}\\{1}-{2}-{3}.jpg", AppConfig.PrintTempletFolder, morder.F_OrderNo, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            printBase64 = printEngine.GetPrintImgBase64String(printTempFile, "jpg", printAngle, isBinaryImage);
                        } else
                        {
                            printBase64 = printEngine.GetPrintImgBase64String("jpg", printAngle, isBinaryImage);
                        }
                        strErrXML = printBase64;
                        break;
                    case 3: //XML编码字符串打印
                        // Returns the ticket's XML already Base64-encoded, as
                        // GetPrintContentXmlBase64String expects.
                        printBase64 = printEngine.GetPrintXmlBase64String();
                        strErrXML = printBase64;
                        break;
                    case 4: //朝天椒XML初始打印内容返回
                        // Returns the XML text as is, without Base64 encoding.
                        string printXML = printEngine.GetPrintXml();
                        strErrXML = printXML;
                        break;
                    case 5: //PDF导出
                        // The PDF is written to the template folder under the barcode plus a
                        // millisecond timestamp. Its bytes are then read back and returned as
                        // Base64.
                        string printTempPdfFile = string.Format("{0}\\{1}-{2}.pdf", AppConfig.PrintTempletFolder, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        bool isPrintPdfOK = false;
                        string printPdfMsg = "";
                        // Needs both the engine's true result and the file actually on disk;
                        // otherwise the case returns "0".
                        if (printEngine.PrintToPdf(printTempPdfFile, printAngle, out printPdfMsg) && File.Exists(printTempPdfFile)) {
                            byte[] printBytes = File.ReadAllBytes(printTempPdfFile);
                            printBase64 = Convert.ToBase64String(printBytes);
                            // With the debug flag on, the Base64 text is decoded again and saved
                            // as a "-tmp.pdf" copy. This lets the returned content be compared
                            // with the engine's own file.
                            if (AppConfig.IsDebugApiIWriteFile)
                            {
                                byte[] printBytesTmp = Convert.FromBase64String(printBase64);
                                String printTempPdfFileTmp = string.Format("{0}\\{1}-{2}-tmp.pdf", AppConfig.PrintTempletFolder, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                                File.WriteAllBytes(printTempPdfFileTmp, printBytesTmp);
                            }
                            // The temporary PDF is removed once its bytes are in memory, so only
                            // the Base64 text survives.
                            File.Delete(printTempPdfFile);
                        } else {
                            printBase64 = "0";
                        }
                        strErrXML = printBase64;
                        break;
                    case 6: //BMP图片打印
                        if (AppConfig.IsDebugApiIWriteFile)
                        {
                            // Same as the JPG case but in bmp format. The debug file name holds
                            // only the barcode and timestamp, not the order number.
                            string printTempFileThermal = string.Format("{0}\\{1}-{2}.bmp", AppConfig.PrintTempletFolder, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            printBase64 = printEngine.GetPrintImgBase64String(printTempFileThermal, "bmp", printAngle, isBinaryImage);
                        }
                        else
                        {
                            printBase64 = printEngine.GetPrintImgBase64String("bmp", printAngle, isBinaryImage);
                        }
                        strErrXML = printBase64;
                        break;
                    // Unlisted printType values behave like 0 and print on the resolved printer.
                    default:
                        printEngine.PrinterModel = printerModel;
                        printEngine.Print();
                        strErrXML = "1";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure while printing or encoding becomes "0", the same value used for a
                // missing printer.
                strErrXML = "0";
            }
            return strErrXML;
        }

        /// <summary>
        /// Instance counterpart of the full static overload for web callers. It renders through a
        /// fresh engine and DrawDocumentWeb, and adds printType 7 and 8, which return a file path
        /// instead of content.
        /// </summary>
        public string PrintWeb(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser
            , Global.Common.Model.PrinterModel printerModel
            , Tb_PrjPlay prjPlayMode, Venue.Model.Tb_Venue venueMode
            , Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy
            , Tb_SysBaseCode orderf_CardType,
            Document currentDocument, Tb_PrjPlaySeatPicAreaSeat mSeat, Order.Model.Tb_Order morder, Order.Model.Tb_OrderItem mItem,
            bool isPrintTicket, int printType, int printAngle, bool isBinaryImage)
        {
            int printDpi = printerModel.PrinterDpi;
            string strErrXML = "1";
            if (printDpi == 0)
            {
                printDpi = 203;
            }
            // A local engine per call, so this path does not touch the static printEngine used by
            // the static overloads.
            TicketPrintEngine printEngine = new TicketPrintEngine();

            string Document_Name = "";
            // PrinterModel is set before drawing, so every case below runs with this printer, not
            // only the printing ones.
            printEngine.PrinterModel = printerModel;
            Document_Name = prjPlayMode.F_PrjName;
            if (seatPicAreaMode != null)
            {
                Document_Name += seatPicAreaMode.F_Name;
            }
            // Seat and ticket-number naming follows the same rules as the static overload,
            // including the character clean-up below.
            if (mSeat != null)
            {
                if (mSeat.F_Id > 0)
                {
                    Document_Name += mSeat.F_Ex1ValueEx;
                    Document_Name += mSeat.F_Ex2ValueEx;
                    Document_Name += mSeat.F_RowName.ToString();
                    Document_Name += mSeat.F_Seat.ToString() + "号";
                }
                else
                {
                    if (mSeat.F_Seat > 0)
                    {
                        Document_Name += mSeat.F_Ex1ValueEx;
                        Document_Name += mSeat.F_Ex2ValueEx;
                        Document_Name += mSeat.F_RowName.ToString();
                        Document_Name += mSeat.F_Seat.ToString() + "号";
                    }
                    else
                    {
                        Document_Name += "票号" + mItem.F_Id.ToString().Trim();
                    }
                }
            }
            else
            {
                if (mItem.F_Id > 0)
                {
                    Document_Name += "票号" + mItem.F_Id.ToString().Trim();
                }
            }
            currentDocument.Name = Document_Name.Replace(".", "-").Replace(" ", "").Replace("•", "");
            currentDocument.PrinterDpi = printerModel.PrinterDpi;
            Tb_SysOrgan printOrgan = tb_SysOrganList.Find(m => m.F_Id == printUser.F_OrganId);
            // Same card-type fallback as the static overload: the base code with F_PId 67 and
            // F_CodeId 1, or null.
            if (orderf_CardType == null)
            {

                orderf_CardType = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67).Find(m => m.F_CodeId == 1);
            }

            // Drawing then goes through DrawDocumentWeb instead of DrawDocument, with the same
            // arguments and the same ref document.
            Tb_SysOrgan saleOrgan = tb_SysOrganList.Find(m => m.F_Id == morder.F_SaleOrganId);
            //判断条码打印类型（条码类型和台次状态以订单为准，结算价以订单项目为准）
            DrawDocumentWeb(ref currentDocument, saleOrgan, printOrgan, tb_SysBaseCodeList, prjPlayMode, venueMode, seatPicAreaMode, priceMode,
                salePolicy,
                orderf_CardType,
                mSeat, morder, mItem, isPrintTicket);

            currentDocument.Items.UnselectAll();
            printEngine.Document = currentDocument;

            try
            {
                string printBase64;
                switch (printType)
                {
                    case 0:
                        printEngine.PrinterModel = printerModel;
                        printEngine.Print();
                        strErrXML = "1";
                        break;
                    case 2: //JPG图片打印
                        string printTempFile;
                        if (AppConfig.IsDebugApiIWriteFile)
                        {
                            printTempFile = string.Format("{0}\\{1}-{2}-{3}.jpg", AppConfig.PrintTempletFolder, morder.F_OrderNo, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            printBase64 = printEngine.GetPrintImgBase64String(printTempFile, "jpg", printAngle, isBinaryImage);
                        }
                        else
                        {
                            printBase64 = printEngine.GetPrintImgBase64String("jpg", printAngle, isBinaryImage);
                        }
                        strErrXML = printBase64;
                        break;
                    case 3: //XML编码字符串打印
                        printBase64 = printEngine.GetPrintXmlBase64String();
                        strErrXML = printBase64;
                        break;
                    case 4: //朝天椒XML初始打印内容返回
                        string printXML = printEngine.GetPrintXml();
                        strErrXML = printXML;
                        break;
                    case 5: //PDF导出
                        // Same PDF round trip as the static overload: export, read, Base64,
                        // delete. There is no debug copy here.
                        string printTempPdfFile = string.Format("{0}\\{1}-{2}.pdf", AppConfig.PrintTempletFolder, mItem.F_BarCode, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        bool isPrintPdfOK = false;
                        string printPdfMsg = "";
                        if (printEngine.PrintToPdf(printTempPdfFile, printAngle, out printPdfMsg) && File.Exists(printTempPdfFile))
                        {
                            byte[] printBytes = File.ReadAllBytes(printTempPdfFile);
                            printBase64 = Convert.ToBase64String(printBytes);
                            File.Delete(printTempPdfFile);
                        }
                        else
                        {
                            printBase64 = "0";
                        }
                        strErrXML = printBase64;
                        break;
                    case 6: //BMP图片打印
                        if (AppConfig.IsDebugApiIWriteFile)
                        {
                            string printTempFileThermal = string.Format("{0}\\{1}-{2}-{3}.pdf", AppConfig.PrintTempletFolder, mItem.F_BarCode, mItem.F_Id, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            printBase64 = printEngine.GetPrintImgBase64String(printTempFileThermal, "bmp", printAngle, isBinaryImage);
                        }
                        else
                        {
                            printBase64 = printEngine.GetPrintImgBase64String("bmp", printAngle, isBinaryImage);
                        }
                        strErrXML = printBase64;
                        break;
                    case 7: //已遗弃
                        // Returns the path of the exported file, which is left on disk, instead of
                        // its content. The name holds the barcode, item id and a millisecond
                        // timestamp.
                        string printTempFilePdfEx7 = string.Format("{0}\\{1}-{2}-{3}.pdf", AppConfig.PrintTempletFolder, mItem.F_BarCode, mItem.F_Id, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        bool isPrintPdfOKEx7 = false;
                        string printPdfMsgEx7 = "";
                        if (printEngine.PrintToPdfBySpirePDF(printTempFilePdfEx7, printAngle, out printPdfMsgEx7) && File.Exists(printTempFilePdfEx7))
                        {
                            strErrXML = printTempFilePdfEx7;
                        }
                        else
                        {
                            strErrXML = "0";
                        }
                        break;
                    case 8:
                        // Calls the same PrintToPdfBySpirePDF export as case 7, but with a .jpg
                        // file name, and on success also returns the path, not the content.
                        string printTempFileEx8 = string.Format("{0}\\{1}-{2}-{3}.jpg", AppConfig.PrintTempletFolder, mItem.F_BarCode, mItem.F_Id, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        bool isPrintPdfOKEx8 = false;
                        string printPdfMsgEx8 = "";
                        if (printEngine.PrintToPdfBySpirePDF(printTempFileEx8, printAngle, out printPdfMsgEx8) && File.Exists(printTempFileEx8))
                        {
                            strErrXML = printTempFileEx8;
                        }
                        else
                        {
                            strErrXML = "0";
                        }
                        break;
                    // Unlisted printType values print on the given printer and report "1".
                    default:
                        printEngine.PrinterModel = printerModel;
                        printEngine.Print();
                        strErrXML = "1";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception during output becomes "0". Errors raised while naming or drawing
                // above reach the caller instead.
                strErrXML = "0";
            }
            return strErrXML;
        }
    }
}
