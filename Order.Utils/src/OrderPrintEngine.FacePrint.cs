/*
 * Fills ticket-face drawing objects with play, venue and ticket data, sends face documents to a
 * printer, and builds e-ticket and order note text by swapping bracketed placeholders in a
 * template. The Print overloads load a document from a face through GetTicketFaceDocument, can
 * stamp a ticket number into it, and end in the overload that sets up the shared static
 * printEngine and returns "1" or "0". The GetETicketNoteMsg overloads all end in the
 * eleven-parameter version, and any URLs not passed in are read from AppConfig. The
 * GetOrderTicketNoteMsg overloads pass their template, lists and OrderQRUrl on to the overload
 * that takes a template string. Because printEngine is shared, each Print call replaces its
 * document, printer list and printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Global.Common.Model;
using Order.Model;
using Ticket.Model;
using Ticket.Utils;
using Venue.Model;
using PrjPlay.Model;

using MapDraw.Core;
using MapDraw.Objects;
using System.Text.RegularExpressions;
using PrjPlay.Utils;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// Preview 绑定
        /// </summary>
        /// <param name="drawObj"></param>
        /// <param name="prjPlayMode"></param>
        /// <param name="venueMode"></param>
        public static void GetPrjPlayPreViewDrawObject(ref DrawObject drawObj, Tb_PrjPlay prjPlayMode, Tb_Venue venueMode,
            Tb_SysOrgan saleOrgan, Tb_SysOrgan printOrgan, List<Tb_SysBaseCode> tb_SysBaseCodeList)
        {
            // Only the two text types below are handled; any other draw object type is left as it
            // is. DBText looks up a single field by DataPropertyName. DBTextRegex rebuilds the
            // whole label from a format.
            switch (drawObj.TypeEnum)
            {
                case DrawObjectTypeEnum.DrawRectangleDBText:
                    // DataPropertyName must not be null here, because ToUpper is called on it. The
                    // match ignores case, so "prjName" hits "PRJNAME". A name with no case below
                    // keeps its existing LabelText.
                    switch (drawObj.DataPropertyName.ToUpper())
                    {
                        case "PRJNAME":
                            drawObj.LabelText = prjPlayMode.F_PrjName;
                            break;

                        case "PRJPLAYID":
                            drawObj.LabelText = prjPlayMode.F_Id.ToString();
                            break;

                        // PRJPLAYNO trims F_No but PRJNO below does not, so a padded number shows
                        // differently under the two keys.
                        case "PRJPLAYNO":
                            drawObj.LabelText = prjPlayMode.F_No.Trim();
                            break;

                        case "VENUENAME":
                            drawObj.LabelText = venueMode.F_Name;
                            break;

                        case "VENUENAMEEN":
                            drawObj.LabelText = venueMode.F_NameEn;
                            break;

                        case "PLAYDATE":
                            // The perform date is shown through its default ToString, with no
                            // format string, unlike the e-ticket path, which formats through the
                            // face dictionary.
                            drawObj.LabelText = prjPlayMode.F_PerformDate.ToString();
                            break;

                        case "PRJNO":
                            drawObj.LabelText = prjPlayMode.F_No;
                            break;

                        case "ADD":
                            drawObj.LabelText = venueMode.F_Address;
                            break;

                        case "PRINTDATE"://打印时间
                            // The local clock is read when the preview is bound, so the label
                            // shows the time the preview was built, not the time it is printed.
                            drawObj.LabelText = DateTime.Now.ToString();
                            break;
                    }
                    break;

                case DrawObjectTypeEnum.DrawRectangleDBTextRegex:
                    // A new sale policy whose only set field is F_PrintMarkId = 2 is passed in,
                    // because preview has no real order line to supply one.
                    Tb_PrjPlaySalePolicy mSalePolicy = new Tb_PrjPlaySalePolicy();
                    mSalePolicy.F_PrintMarkId = 2;
                    // Order, order item and seat data are passed as null because preview has no
                    // order. printOrgan fills both organ slots, and the flag is passed as true.
                    drawObj.LabelText = OrderPrintEngine.GetDBTextRegex(drawObj.LabelTextFormat,
                                                                    drawObj.LabelTextRegexFormatDict,
                                                                    drawObj.LabelTextRegexSampleDict,
                                                                    true,
                                                                    printOrgan,
                                                                    printOrgan,
                                                                    tb_SysBaseCodeList,
                                                                    null,
                                                                    prjPlayMode,
                                                                    venueMode,
                                                                    null,
                                                                    null,
                                                                    mSalePolicy,
                                                                    null, null, null);
                    break;
            }
        }

        /// <summary>
        /// Prints the face document as it loads, without binding any data, so every label keeps the
        /// text stored in the face.
        /// </summary>
        public static string Print(string documentName, Tb_PrjPlayFace mTb_PrjPlayFace, UserPrinters userPrinters, string printerName)
        {
            Document document = GetTicketFaceDocument(mTb_PrjPlayFace);
            return Print(documentName, document, userPrinters, printerName);
        }

        /// <summary>
        /// Stamps one ticket number into the face before printing. With ticketNo 42, a DBText named
        /// TICKETNO becomes "42", and a regex label with format "No.[TICKETNO]" becomes "No.42".
        /// Other placeholders in that format stay as literal text.
        /// </summary>
        public static string Print(string documentName, Tb_PrjPlayFace mTb_PrjPlayFace, int ticketNo, UserPrinters userPrinters, string printerName)
        {
            Document document = GetTicketFaceDocument(mTb_PrjPlayFace);
            foreach (DrawObject drawObj in document.Items)
            {
                switch (drawObj.TypeEnum)
                {
                    case DrawObjectTypeEnum.DrawRectangleDBText:
                        switch (drawObj.DataPropertyName.ToUpper())
                        {
                            case "TICKETNO":
                                drawObj.LabelText = ticketNo.ToString();
                                break;
                        }
                        break;
                    case DrawObjectTypeEnum.DrawRectangleDBTextRegex:
                        // The label is rebuilt from LabelTextFormat, not from the current
                        // LabelText, so any text put into the label earlier is lost.
                        drawObj.LabelText = drawObj.LabelTextFormat.Replace("[TICKETNO]", ticketNo.ToString());
                        break;
                }
            }
            return Print(documentName, document, userPrinters, printerName);
        }

        /// <summary>
        /// Returns "1" when the job was handed to printEngine.Print. Returns "0" when the user
        /// declined or any exception was thrown. The document passed in is changed: it is renamed
        /// to documentName and all of its items are unselected.
        /// </summary>
        public static string Print(string documentName, Document currentDocument, UserPrinters userPrinters, string printerName)
        {
            string printStatus = "1";
            string fileNameWithoutExtension = "";
            fileNameWithoutExtension = documentName;
            currentDocument.Name = fileNameWithoutExtension;

            currentDocument.Items.UnselectAll();

            // The static printEngine is shared by all callers. The document is set before the try,
            // so it stays assigned even when a later step fails. Two calls running at once would
            // overwrite each other's document and printer.
            printEngine.Document = currentDocument;
            try
            {
                printEngine.UserPrinters = userPrinters;
                // A blank or whitespace-only printerName falls back to userPrinters.PrinterA. A
                // null printerName throws inside the try, so the method returns "0".
                if (printerName.Trim().Length == 0)
                {
                    printEngine.Printer = userPrinters.PrinterA;
                }
                else
                {
                    printEngine.Printer = printerName;
                }
                string errMsg = "";
                // A failed status check does not stop the job. The reason in errMsg is shown in a
                // modal Yes/No box, and Yes prints anyway. This needs a UI thread that can show a
                // MessageBox.
                if (printEngine.ValidPrinterStatus(out errMsg))
                {
                    printEngine.Print();
                    printStatus = "1";
                }
                else
                {
                    string msg = string.Format("打印机状态：{0}，点击“是”继续提交打印任务，点击“否”取消当前打印任务。", errMsg);
                    DialogResult dr = MessageBox.Show(msg, "打印机未就绪", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        printEngine.Print();
                        printStatus = "1";
                    }
                    else
                    {
                        printStatus = "0";
                    }
                }
            }
            catch (Exception)
            {
                printStatus = "0";
            }

            return printStatus;
        }

        #region ETicketNote
        /// <summary>
        /// Takes the template and format dictionary from the face and passes them to the
        /// string-template overload. That overload adds QRUrl and OrderQRUrl from AppConfig.
        /// </summary>
        public static string GetETicketNoteMsg(Tb_PrjPlayFace mETicketFace, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, Tb_PrjPlayPrice mPrice, Tb_Order orderMode, Tb_OrderItem oitemMode, Tb_SysOrgan saleOrgan)
        {
            string ret = "";
            string MsgText = mETicketFace.F_ETicketTemplete;
            Dictionary<string, string> eTicketFormatDict = mETicketFace.F_ETicketFormatDict;
            ret = GetETicketNoteMsg(MsgText,
                                    eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPrice,
                                    orderMode,
                                    oitemMode,
                                    saleOrgan);
            return ret;
        }
        /// <summary>
        /// Same as above, but with caller-supplied QR and order URLs. It goes straight to the full
        /// overload and does not read AppConfig.
        /// </summary>
        public static string GetETicketNoteMsg(Tb_PrjPlayFace mETicketFace, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, Tb_PrjPlayPrice mPrice, Tb_Order orderMode, Tb_OrderItem oitemMode,
            Tb_SysOrgan saleOrgan, string QRUrl, string OrderQRUrl)
        {
            string ret = "";
            string MsgText = mETicketFace.F_ETicketTemplete;
            Dictionary<string, string> eTicketFormatDict = mETicketFace.F_ETicketFormatDict;
            ret = GetETicketNoteMsg(MsgText,
                                    eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPrice,
                                    orderMode,
                                    oitemMode,
                                    saleOrgan,
                                    QRUrl,
                                    OrderQRUrl);
            return ret;
        }
        /// <summary>
        /// Reads the default QR and order URLs from AppConfig and hands everything to the full
        /// overload.
        /// </summary>
        public static string GetETicketNoteMsg(string msgTemplate, Dictionary<string, string> eTicketFormatDict, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, Tb_PrjPlayPrice mPrice, Tb_Order orderMode, Tb_OrderItem oitemMode, Tb_SysOrgan saleOrgan)
        {
            string ret = msgTemplate;
            string QRUrl = AppConfig.QRUrl;
            string OrderQRUrl = AppConfig.OrderQRUrl;

            ret = GetETicketNoteMsg(msgTemplate, eTicketFormatDict, venueMode, mPrjExModel, prjPlayMode, mPrice, orderMode, oitemMode, saleOrgan, QRUrl, OrderQRUrl);
            return ret;
        }
        /// <summary>
        /// Builds the note by replacing each "[KEY]" with String.Replace, which is case-sensitive
        /// and replaces every occurrence. A placeholder that is not listed here stays in the text.
        /// Values go through GetETicketFormatDBText with the same key and the face format
        /// dictionary. orderMode, oitemMode, venueMode, prjPlayMode and saleOrgan must not be null.
        /// A null mPrice becomes a default price, so price fields take its default values.
        /// </summary>
        public static string GetETicketNoteMsg(string msgTemplate, Dictionary<string, string> eTicketFormatDict, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, Tb_PrjPlayPrice mPrice, Tb_Order orderMode, Tb_OrderItem oitemMode, Tb_SysOrgan saleOrgan, string QRUrl, string OrderQRUrl)
        {
            string ret = msgTemplate;
            if (mPrice == null)
            {
                mPrice = new Tb_PrjPlayPrice();
            }

            // Puts a space after every run of four word characters, then trims the space at the
            // end. Past 15 characters the spaces are removed again. For example, 22 digits
            // "1234567890123456789012" become "1234 5678 9012 3456789012". F_BarCode must not be
            // null, because Regex.Replace is called on it.
            string orderBarCode = System.Text.RegularExpressions.Regex.Replace(orderMode.F_BarCode, "(\\w{4})", "$1 ");
            orderBarCode = orderBarCode.Trim(' ');
            if (orderBarCode.Length > 15)
            {
                orderBarCode = orderBarCode.Substring(0, 15) + orderBarCode.Substring(15).Replace(" ", "");
            }

            string itemBarCode = oitemMode.F_BarCode;
            // When the item uses another ticket code, its two-dimensional code is shown in place
            // of the barcode, with the same grouping.
            if (oitemMode.F_IsOtherTicketCode)
            {
                itemBarCode = oitemMode.F_TwoDimensionalCode;
            }
            itemBarCode = System.Text.RegularExpressions.Regex.Replace(itemBarCode, "(\\w{4})", "$1 ");
            itemBarCode = itemBarCode.Trim(' ');
            if (itemBarCode.Length > 15)
            {
                itemBarCode = itemBarCode.Substring(0, 15) + itemBarCode.Substring(15).Replace(" ", "");
            }

            // Both image placeholders, and [MD5CODE] below, receive the grouped code text, not an
            // image. [MD5TWOCODE] receives the raw two-dimensional code.
            ret = ret.Replace("[QRIMG]", itemBarCode);
            ret = ret.Replace("[BARIMG]", itemBarCode);
            ret = ret.Replace("[ORDERBARCODE]", orderBarCode);

            // The extension's project name is used only when an extension is given and its F_Id is
            // positive. Otherwise the play's project name is used.
            if (mPrjExModel != null)
            {
                if (mPrjExModel.F_Id > 0)
                {
                    ret = ret.Replace("[PRJNAME]", GetETicketFormatDBText(mPrjExModel.F_PrjName, "PRJNAME", eTicketFormatDict));
                }
                else
                {
                    ret = ret.Replace("[PRJNAME]", GetETicketFormatDBText(prjPlayMode.F_PrjName, "PRJNAME", eTicketFormatDict));
                }
            }
            else
            {
                ret = ret.Replace("[PRJNAME]", GetETicketFormatDBText(prjPlayMode.F_PrjName, "PRJNAME", eTicketFormatDict));
            }
            ret = ret.Replace("[VENUENAME]", GetETicketFormatDBText(venueMode.F_Name, "VENUENAME", eTicketFormatDict));
            ret = ret.Replace("[PLAYDATE]", GetETicketFormatDBText(prjPlayMode.F_PerformDate, "PLAYDATE", eTicketFormatDict));
            // These area, extra-field, row and seat keys are replaced with empty text, so a
            // template that uses them shows nothing there in a ticket without a seat.
            ret = ret.Replace("[AREANAME]", "");
            ret = ret.Replace("[AREANAMEEN]", "");
            ret = ret.Replace("[AREADESC]", "");
            ret = ret.Replace("[AREADESCEN]", "");
            ret = ret.Replace("[EX1NAME]", "");
            ret = ret.Replace("[EX2NAME]", "");
            ret = ret.Replace("[EX1VALUE]", "");
            ret = ret.Replace("[EX2VALUE]", "");
            ret = ret.Replace("[ROWNO]", "");
            ret = ret.Replace("[ROWNOEN]", "");
            ret = ret.Replace("[SEATNO]", "");
            ret = ret.Replace("[SEATNAME]", "");
            // The template key and the format key both use the spelling FACEPIRCE, so templates
            // and dictionaries must use that exact spelling.
            ret = ret.Replace("[FACEPIRCE]", GetETicketFormatDBText(mPrice.F_Price, "FACEPIRCE", eTicketFormatDict));
            ret = ret.Replace("[ITEMCOUNT]", GetETicketFormatDBText(oitemMode.F_Count, "ITEMCOUNT", eTicketFormatDict));
            // The item total is the net price times the count before formatting. For example, a
            // net price of 80 with a count of 3 gives 240.
            ret = ret.Replace("[ITEMMONEY]", GetETicketFormatDBText(oitemMode.F_NetPrice * oitemMode.F_Count, "ITEMMONEY", eTicketFormatDict));
            ret = ret.Replace("[VIP]", GetETicketFormatDBText(mPrice.F_VipMark, "VIP", eTicketFormatDict));
            ret = ret.Replace("[FACEMARK]", "");
            ret = ret.Replace("[MD5CODE]", itemBarCode);
            ret = ret.Replace("[MD5TWOCODE]", oitemMode.F_TwoDimensionalCode);
            ret = ret.Replace("[PRJNO]", GetETicketFormatDBText(prjPlayMode.F_No, "PRJNO", eTicketFormatDict));
            ret = ret.Replace("[CLIENTNAME]", GetETicketFormatDBText(orderMode.F_ClinetName, "CLIENTNAME", eTicketFormatDict));
            ret = ret.Replace("[CARDTYPE]", "");
            ret = ret.Replace("[CARDNO]", GetETicketFormatDBText(orderMode.F_CardNumber, "CARDNO", eTicketFormatDict));
            ret = ret.Replace("[TXANO]", GetETicketFormatDBText(oitemMode.F_TxaNo, "TXANO", eTicketFormatDict));
            ret = ret.Replace("[ADD]", GetETicketFormatDBText(venueMode.F_Address, "ADD", eTicketFormatDict));
            ret = ret.Replace("[CNAME]", GetETicketFormatDBText(orderMode.F_CName, "CNAME", eTicketFormatDict));
            ret = ret.Replace("[CLIENTADD]", GetETicketFormatDBText(orderMode.F_Address, "CLIENTADD", eTicketFormatDict));
            // CLIENTNO takes the order's F_OrderNo, while ORDERNO on the next line takes the
            // item's F_OrderId.
            ret = ret.Replace("[CLIENTNO]", GetETicketFormatDBText(orderMode.F_OrderNo, "CLIENTNO", eTicketFormatDict));
            ret = ret.Replace("[ORDERNO]", GetETicketFormatDBText(oitemMode.F_OrderId, "ORDERNO", eTicketFormatDict));
            ret = ret.Replace("[ORDERCOUNT]", GetETicketFormatDBText(orderMode.F_TotalCount, "ORDERCOUNT", eTicketFormatDict));
            ret = ret.Replace("[AMOUNTMON]", GetETicketFormatDBText(orderMode.F_AmountMoney, "AMOUNTMON", eTicketFormatDict));
            // Arrears are the order amount minus the prepaid amount. For example, 500 − 200 = 300.
            // Overpayment gives a negative value.
            ret = ret.Replace("[ARREARS]", GetETicketFormatDBText(orderMode.F_AmountMoney - orderMode.F_PrepaidMoney, "ARREARS", eTicketFormatDict));
            ret = ret.Replace("[TICKETNO]", GetETicketFormatDBText(oitemMode.F_Id, "TICKETNO", eTicketFormatDict));
            // The post code and the mobile number are trimmed before formatting, so neither may be
            // null.
            ret = ret.Replace("[CPOST]", GetETicketFormatDBText(orderMode.F_PostCode.Trim(), "CPOST", eTicketFormatDict));
            ret = ret.Replace("[CDESC]", GetETicketFormatDBText(orderMode.F_Desc, "CDESC", eTicketFormatDict));
            ret = ret.Replace("[CLIENTMOB]", GetETicketFormatDBText(orderMode.F_Mobile.Trim(), "CLIENTMOB", eTicketFormatDict));
            ret = ret.Replace("[PRICEMAK]", GetETicketFormatDBText(mPrice.F_Desc, "PRICEMAK", eTicketFormatDict));
            ret = ret.Replace("[PRINTDATE]", GetETicketFormatDBText(DateTime.Now, "PRINTDATE", eTicketFormatDict));
            ret = ret.Replace("[FREEDOMIN]", GetETicketFormatDBText(orderMode.F_FreeDomInput, "FREEDOMIN", eTicketFormatDict));

            ret = ret.Replace("[BESPEAKDATE]", GetETicketFormatDBText(oitemMode.F_BespeakDate, "BESPEAKDATE", eTicketFormatDict));

            ret = ret.Replace("[POLICYSTARTDATE]", GetETicketFormatDBText(oitemMode.F_CheckTimeStart, "POLICYSTARTDATE", eTicketFormatDict));
            ret = ret.Replace("[POLICYENDDATE]", GetETicketFormatDBText(oitemMode.F_CheckTimeEnd, "POLICYENDDATE", eTicketFormatDict));

            // The trimmed item barcode must be all digits and fit in a long. Otherwise
            // Convert.ToInt64 throws. It is encoded with StringUtil.GetBase62 and added to QRUrl
            // after a "/". This uses F_BarCode even when the shown code came from
            // F_TwoDimensionalCode.
            if (oitemMode.F_BarCode.Trim().Length > 0)
            {
                ret = ret.Replace("[QRURL]", QRUrl + "/" + StringUtil.GetBase62(Convert.ToInt64(oitemMode.F_BarCode.Trim())));
            }
            else
            {
                ret = ret.Replace("[QRURL]", "");
            }
            // The order URL is built the same way from the order barcode and OrderQRUrl. A blank
            // barcode leaves the placeholder empty.
            if (orderMode.F_BarCode.Trim().Length > 0)
            {
                ret = ret.Replace("[ORDERURL]", OrderQRUrl + "/" + StringUtil.GetBase62(Convert.ToInt64(orderMode.F_BarCode.Trim())));
            }
            else
            {
                ret = ret.Replace("[ORDERURL]", "");
            }

            ret = ret.Replace("[SALEORGANNAME]", GetETicketFormatDBText(saleOrgan.F_ShortName, "SALEORGANNAME", eTicketFormatDict));
            // The organ URL is inserted trimmed and bypasses the format dictionary, so no format
            // entry applies to it.
            ret = ret.Replace("[SALEORGANURL]", saleOrgan.F_Url.Trim());
            ret = ret.Replace("[SALEORGANPHONE]", GetETicketFormatDBText(saleOrgan.F_Phone, "SALEORGANPHONE", eTicketFormatDict));
            // These read the same check-time fields as POLICYSTARTDATE and POLICYENDDATE but use
            // their own format keys, so the two pairs can be formatted differently.
            ret = ret.Replace("[PERIODSTART]", GetETicketFormatDBText(oitemMode.F_CheckTimeStart, "PERIODSTART", eTicketFormatDict));
            ret = ret.Replace("[PERIODEND]", GetETicketFormatDBText(oitemMode.F_CheckTimeEnd, "PERIODEND", eTicketFormatDict));

            // Order-level code and print-number keys are blanked in this single-item message.
            ret = ret.Replace("[ORDERTWOCODE]", "");
            ret = ret.Replace("[ORDERPRINTNO]", "");
            ret = ret.Replace("[FACEDESC1]", GetETicketFormatDBText(mPrice.F_FaceDesc1, "FACEDESC1", eTicketFormatDict));
            ret = ret.Replace("[FACEDESC2]", GetETicketFormatDBText(mPrice.F_FaceDesc2, "FACEDESC2", eTicketFormatDict));
            ret = ret.Replace("[FACEDESC3]", GetETicketFormatDBText(mPrice.F_FaceDesc3, "FACEDESC3", eTicketFormatDict));
            ret = ret.Replace("[FACEDESC4]", GetETicketFormatDBText(mPrice.F_FaceDesc4, "FACEDESC4", eTicketFormatDict));

            ret = ret.Replace("[FEEINCLUDE]", GetETicketFormatDBText(mPrice.F_FeeInclude, "FEEINCLUDE", eTicketFormatDict));
            ret = ret.Replace("[FEEEXCLUDE]", GetETicketFormatDBText(mPrice.F_FeeExclude, "FEEEXCLUDE", eTicketFormatDict));
            ret = ret.Replace("[FEEINFO]", GetETicketFormatDBText(mPrice.F_FeeInfo, "FEEINFO", eTicketFormatDict));


            return ret;

        }
        #endregion

        #region OrderTicketNote
        /// <summary>
        /// The order-level counterpart takes lists of prices and items. It forwards the face
        /// template and format dictionary, and the string-template overload supplies the order URL
        /// from AppConfig.
        /// </summary>
        public static string GetOrderTicketNoteMsg(Tb_PrjPlayFace mETicketFace, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList, Tb_Order orderMode, List<Tb_OrderItem> oitemList, Tb_SysOrgan saleOrgan)
        {
            string ret = "";
            string MsgText = mETicketFace.F_ETicketTemplete;
            Dictionary<string, string> eTicketFormatDict = mETicketFace.F_ETicketFormatDict;
            ret = GetOrderTicketNoteMsg(MsgText,
                                    eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPriceList,
                                    orderMode,
                                    oitemList,
                                saleOrgan);
            return ret;
        }

        /// <summary>
        /// Same as above, but with a caller-supplied order URL.
        /// </summary>
        public static string GetOrderTicketNoteMsg(Tb_PrjPlayFace mETicketFace, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList, Tb_Order orderMode, List<Tb_OrderItem> oitemList,
            Tb_SysOrgan saleOrgan, string OrderQRUrl)
        {
            string ret = "";
            string MsgText = mETicketFace.F_ETicketTemplete;
            Dictionary<string, string> eTicketFormatDict = mETicketFace.F_ETicketFormatDict;
            ret = GetOrderTicketNoteMsg(MsgText,
                                    eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPriceList,
                                    orderMode,
                                    oitemList,
                                    saleOrgan,
                                    OrderQRUrl);
            return ret;
        }

        /// <summary>
        /// Play-change variant that uses AppConfig.OrderQRUrl as the order URL.
        /// </summary>
        public static string GetOrderTicketNoteMsg(Tb_PrjPlayChangeNoteSms prjPlayChangeNoteSms, Dictionary<string, string> eTicketFormatDict, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
                            Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList, Tb_Order orderMode, List<Tb_OrderItem> oitemList, Tb_SysOrgan saleOrgan)
        {
            return GetOrderTicketNoteMsg(prjPlayChangeNoteSms,
                eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPriceList,
                                    orderMode,
                                    oitemList,
                                saleOrgan, AppConfig.OrderQRUrl);
        }

        /// <summary>
        /// OLDPLAYDATE and NEWPLAYDATE are filled first, using the same format dictionary. The
        /// partly filled template then goes through the general order substitution, so these two
        /// keys are resolved before any other placeholder.
        /// </summary>
        public static string GetOrderTicketNoteMsg(Tb_PrjPlayChangeNoteSms prjPlayChangeNoteSms, Dictionary<string, string> eTicketFormatDict, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel,
                            Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList, Tb_Order orderMode, List<Tb_OrderItem> oitemList, Tb_SysOrgan saleOrgan, string OrderQRUrl)
        {
            string msgTemplate = prjPlayChangeNoteSms.F_ETicketTemplete;
            msgTemplate = msgTemplate.Replace("[OLDPLAYDATE]", GetETicketFormatDBText(prjPlayChangeNoteSms.F_OldPlayDate, "OLDPLAYDATE", eTicketFormatDict));
            msgTemplate = msgTemplate.Replace("[NEWPLAYDATE]", GetETicketFormatDBText(prjPlayChangeNoteSms.F_NewPlayDate, "NEWPLAYDATE", eTicketFormatDict));

            msgTemplate = GetOrderTicketNoteMsg(msgTemplate,
                                    eTicketFormatDict,
                                    venueMode,
                                    mPrjExModel,
                                    prjPlayMode,
                                    mPriceList,
                                    orderMode,
                                    oitemList,
                                    saleOrgan,
                                    OrderQRUrl);
            return msgTemplate;
        }

        /// <summary>
        /// Reads the default order URL from AppConfig and delegates to the overload that takes it
        /// as a parameter.
        /// </summary>
        public static string GetOrderTicketNoteMsg(string msgTemplate, Dictionary<string, string> eTicketFormatDict,
            Tb_Venue venueMode, Tb_ProjectEx mPrjExModel, Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList,
            Tb_Order orderMode, List<Tb_OrderItem> oitemList, Tb_SysOrgan saleOrgan)
        {
            string ret = msgTemplate;
            string OrderQRUrl = AppConfig.OrderQRUrl;

            ret = GetOrderTicketNoteMsg(msgTemplate,
                                   eTicketFormatDict,
                                   venueMode,
                                   mPrjExModel,
                                   prjPlayMode,
                                   mPriceList,
                                   orderMode,
                                   oitemList,
                                   saleOrgan,
                                   OrderQRUrl);
            return ret;
        }
        #endregion
    }
}
