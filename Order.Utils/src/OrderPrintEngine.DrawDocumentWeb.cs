/*
 * Fills a print template with the data of one order item before it is drawn. The method walks the
 * document's drawing objects and, by each object's type, sets its label text, barcode image or QR
 * value from the order, item, seat, price, sale policy, venue and organisation records it
 * receives. Objects bound to a data field are matched by their upper-cased field name, and image
 * objects or unmatched names keep what the template already held. The ticket-printing flag decides
 * whether the codes carry item data or order and organisation data instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using PrjPlay.Utils;
using Order.Model;
using MapDraw.Core;
using AlvaTor.BarCode;
using Ticket.Model;
using Ticket.Utils;
using Venue.Model;
using Global.Common.Model;
using MapDraw.Objects;
using PrjPlay.Model;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// Changes the objects inside the document in place: the document is passed by reference,
        /// but the reference itself is never reassigned here. Only seatPicAreaMode and mSeat are
        /// null-checked, and only in the cases that read them. In the other cases that read an
        /// argument, that argument must be non-null, because its members are read directly. The
        /// same goes for string members on which Trim is called.
        /// </summary>
        public void DrawDocumentWeb(ref Document currentDocument, Tb_SysOrgan saleOrgan, Tb_SysOrgan printOrgan, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_PrjPlay prjPlayMode, Tb_Venue venueMode, Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy, Tb_SysBaseCode orderf_CardType, Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_Order morder, Tb_OrderItem mItem, bool isPrintTicket)
        {
            // Each object is handled on its own and no state is carried between iterations, so the
            // order of the template's items has no effect on the result.
            foreach (DrawObject o in currentDocument.Items)
            {
                switch (o.TypeEnum)
                {
                    case DrawObjectTypeEnum.DrawRectangleDBTextRegex:
                        // Regex-based text is built entirely by GetDBTextRegex from the object's
                        // format string and its two regex dictionaries, together with the same
                        // records used below. Here it gets a literal false and a null among its
                        // arguments.
                        o.LabelText = GetDBTextRegex(o.LabelTextFormat, o.LabelTextRegexFormatDict, o.LabelTextRegexSampleDict, false, saleOrgan, printOrgan, tb_SysBaseCodeList, null, prjPlayMode, venueMode, seatPicAreaMode, priceMode, salePolicy, mSeat, morder, mItem);
                        break;

                    case DrawObjectTypeEnum.Draw128Code:

                        // A Code128B drawer is fetched for each barcode object met in the loop,
                        // rather than once for the whole document.
                        BarcodeDraw barcodeDraw = BarcodeDrawFactory.GetSymbology(BarcodeSymbology.Code128B);
                        Image image;
                        string codeString = mItem.F_BarCode;
                        // For tickets, the item barcode goes through StringUtil.EncryptSimple and
                        // gets a trailing "#". The result is both drawn and stored as the value.
                        string barCodeText = StringUtil.EncryptSimple(codeString) + "#";
                        // For non-ticket prints this replaces the ticket text completely, so the
                        // barcode encodes the plain order number.
                        if (!isPrintTicket)
                        {
                            barCodeText = morder.F_OrderNo;
                        }
                        Draw128Code code128 = (Draw128Code)o;
                        int height = 40;
                        // The image is rendered at a fixed height of 40, in whatever unit the
                        // barcode drawer uses.
                        image = barcodeDraw.Draw(barCodeText, height);
                        // The rendered picture and the value set below come from the same text, so
                        // the stored value always matches the bars that are printed.
                        code128.picture = image;
                        code128.Value = barCodeText;
                        break;

                    case DrawObjectTypeEnum.DrawQRCode:
                        DrawQRCode qrcode = (DrawQRCode)o;
                        string QRUrl = "";
                        // Default QR content is the configured order QR base, then the play id,
                        // then the trimmed item barcode as the query. For example, base "B", play
                        // id 7 and barcode " 123 " give "B/7?123".
                        QRUrl = string.Format("{0}/{1}?{2}", AppConfig.OrderQRUrl, prjPlayMode.F_Id, mItem.F_BarCode.Trim());
                        // Each of the later checks overwrites the earlier value, so the last rule
                        // that applies wins. A non-blank external API user on the price switches
                        // the code to the item's own two-dimensional code.
                        if (priceMode.F_OtherSystemApiUser.Trim().Length > 0)
                        {
                            QRUrl = mItem.F_TwoDimensionalCode;
                        }
                        // For non-ticket prints, neither the URL nor the external code is used.
                        // The QR holds the print organisation's trimmed description, or the sale
                        // organisation's if no print organisation was given.
                        if (!isPrintTicket)
                        {
                            if (printOrgan != null)
                            {
                                QRUrl = printOrgan.F_Desc.Trim();
                            }
                            else
                            {
                                QRUrl = saleOrgan.F_Desc.Trim();
                            }
                        }
                        qrcode.Value = QRUrl;
                        break;

                    case DrawObjectTypeEnum.DrawImage:
                        // Image objects keep the picture stored in the template; nothing from the
                        // order is applied to them.
                        break;

                    case DrawObjectTypeEnum.DrawRectangleDBText:
                        // The field name is upper-cased before matching, so "prjName" and
                        // "PRJNAME" select the same case. Names that match no case fall through to
                        // default and leave the label unchanged.
                        switch (o.DataPropertyName.ToUpper())
                        {
                            case "PRJNAME":
                                o.LabelText = prjPlayMode.F_PrjName;
                                break;
                            case "PRJPLAYID":
                                o.LabelText = prjPlayMode.F_Id.ToString();
                                break;
                            case "PRJPLAYNO":
                                o.LabelText = prjPlayMode.F_No.Trim();
                                break;
                            case "VENUENAME":
                                o.LabelText = venueMode.F_Name;
                                break;
                            case "VENUENAMEEN":
                                o.LabelText = venueMode.F_NameEn;
                                break;
                            case "PLAYDATE":
                                o.LabelText = prjPlayMode.F_PerformDate.ToString();
                                break;
                            case "AREANAME":
                                // When no seat-map area is supplied, the area cases skip the
                                // assignment, so the label keeps its template text instead of
                                // becoming empty.
                                if (seatPicAreaMode != null)
                                {
                                    o.LabelText = seatPicAreaMode.F_Name;
                                }
                                break;
                            case "AREANAMEEN":
                                if (seatPicAreaMode != null)
                                {
                                    o.LabelText = seatPicAreaMode.F_NameEn;
                                }
                                break;
                            case "AREADESC":
                                if (seatPicAreaMode != null)
                                {
                                    o.LabelText = seatPicAreaMode.F_Desc;
                                }
                                break;
                            case "AREADESCEN":
                                if (seatPicAreaMode != null)
                                {
                                    o.LabelText = seatPicAreaMode.F_DescEn;
                                }
                                break;
                            case "EX1NAME":
                                // The seat cases follow the same rule: with no seat record, the
                                // extension, row, seat and description labels keep their template
                                // text.
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex1Name;
                                }
                                break;
                            case "EX2NAME":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex2Name;
                                }
                                break;
                            case "EX1VALUE":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex1ValueEx;
                                }
                                break;
                            case "EX2VALUE":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex2ValueEx;
                                }
                                break;
                            case "ROWNO":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_RowName.ToString();
                                }
                                break;
                            case "ROWNOEN":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_RowNameEn.ToString();
                                }
                                break;
                            case "SEATNO":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Seat.ToString();
                                }
                                break;
                            case "SEATNAME":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Desc;
                                }
                                break;
                            case "FACEPIRCE":
                                // The sale policy's print mark picks the face price. 1 prints the
                                // item's sale money and 2 prints the list price from the price
                                // record. 3 prints the sale money minus this ticket's share of the
                                // order voucher. Any other value blanks the field.
                                switch (salePolicy.F_PrintMarkId)
                                {
                                    case 1:
                                        o.LabelText = mItem.F_SaleMoney.ToString();
                                        break;
                                    case 2:
                                        o.LabelText = priceMode.F_Price.ToString();
                                        break;
                                    case 3:
                                        // The share stays 0 when the order total is 0 or negative.
                                        // In that case the full sale money is printed and no
                                        // division by zero takes place.
                                        decimal db3 = 0;
                                        if (morder.F_TotalSaleMoney > 0)
                                        {
                                            // The voucher is split by this item's share of the
                                            // order total, and one ticket takes its part of that
                                            // share. For example, voucher 20, count 2, unit sale 50
                                            // and order total 200 give 20 × (50 / 200) = 5.
                                            db3 = morder.F_VoucherMoney * (mItem.F_SaleMoney / morder.F_TotalSaleMoney);
                                        }
                                        // Sale money minus the share is printed with at most two
                                        // decimals. With the numbers above this prints 50 − 5 =
                                        // 45.
                                        o.LabelText = (mItem.F_SaleMoney - db3).ToString("#0.##");
                                        break;
                                    // A mark of 0 behaves like an unknown mark. Both the text and
                                    // its format are cleared, so the object prints nothing.
                                    case 0:
                                        o.LabelText = "";
                                        o.LabelTextFormat = "";
                                        break;
                                    default:
                                        o.LabelText = "";
                                        o.LabelTextFormat = "";
                                        break;
                                }
                                break;
                            case "ITEMCOUNT":
                                o.LabelText = mItem.F_Count.ToString();
                                break;
                            case "ITEMMONEY":
                                // Same print-mark rule as the face price, but multiplied by the
                                // item count. For example, count 3 and sale money 40 print 120
                                // under mark 1.
                                switch (salePolicy.F_PrintMarkId)
                                {
                                    case 1:
                                        o.LabelText = (mItem.F_SaleMoney * mItem.F_Count).ToString();
                                        break;
                                    case 2:
                                        o.LabelText = (priceMode.F_Price * mItem.F_Count).ToString();
                                        break;
                                    case 3:
                                        decimal db3 = 0;
                                        if (morder.F_TotalSaleMoney > 0)
                                        {
                                            // With the whole item counted, the share is the item's
                                            // full part of the order total. For example, voucher
                                            // 20, count 2, unit sale 50 and order total 200 give
                                            // 20 × (2 × 50 / 200) = 10.
                                            db3 = morder.F_VoucherMoney * (mItem.F_Count * mItem.F_SaleMoney / morder.F_TotalSaleMoney);
                                        }
                                        // The count is cast to decimal so the product stays in
                                        // decimal arithmetic. With the numbers above, this prints
                                        // 100 − 10 = 90, using at most two decimals.
                                        o.LabelText = (mItem.F_SaleMoney * (decimal)mItem.F_Count - db3).ToString("#0.##");
                                        break;
                                    case 0:
                                        o.LabelText = "";
                                        o.LabelTextFormat = "";
                                        break;
                                    default:
                                        o.LabelText = "";
                                        o.LabelTextFormat = "";
                                        break;
                                }
                                break;
                            case "VIP":
                                o.LabelText = priceMode.F_VipMark;
                                break;
                            case "FACEMARK":
                                o.LabelText = salePolicy.F_FaceMark;
                                break;
                            case "MD5CODE":
                                o.LabelText = mItem.F_BarCode;
                                break;
                            case "MD5TWOCODE":
                                o.LabelText = mItem.F_TwoDimensionalCode;
                                break;

                            case "PRJNO":
                                o.LabelText = prjPlayMode.F_No;
                                break;
                            case "CLIENTNAME":
                                o.LabelText = morder.F_ClinetName;
                                break;

                            case "CARDTYPE":
                                o.LabelText = orderf_CardType.F_Name;
                                break;

                            case "CARDNO":
                                // Card numbers longer than 14 characters keep their first ten
                                // characters, have the next four replaced by "****", and keep the
                                // rest. For example, "ABCDEFGHIJKLMNOPQR" becomes
                                // "ABCDEFGHIJ****OPQR". Shorter numbers print unmasked.
                                string orderf_CardNo = morder.F_CardNumber.Trim();
                                if (orderf_CardNo.Length > 14)
                                {
                                    orderf_CardNo = orderf_CardNo.Substring(0, 10) + "****" + orderf_CardNo.Substring(14);
                                }
                                o.LabelText = orderf_CardNo;
                                break;

                            case "TXANO":
                                o.LabelText = mItem.F_TxaNo;
                                break;

                            case "ADD":
                                o.LabelText = venueMode.F_Address;
                                break;

                            case "CNAME":
                                o.LabelText = morder.F_CName;
                                break;

                            case "CLIENTADD":
                                o.LabelText = morder.F_Address.Trim();
                                break;

                            case "CLIENTNO":
                                // This case prints the order's number text, while ORDERNO below
                                // prints the item's numeric order id.
                                o.LabelText = morder.F_OrderNo.Trim();
                                break;

                            case "ORDERNO":
                                o.LabelText = mItem.F_OrderId.ToString();
                                break;

                            case "ORDERCOUNT":
                                o.LabelText = morder.F_TotalCount.ToString();
                                break;

                            case "AMOUNTMON":
                                o.LabelText = morder.F_AmountMoney.ToString();
                                break;

                            case "ARREARS":
                                // Arrears are the amount minus the prepaid money. For example, 300
                                // and 100 print 200, and overpayment prints a negative value.
                                o.LabelText = (morder.F_AmountMoney - morder.F_PrepaidMoney).ToString();
                                break;

                            case "TICKETNO":
                                o.LabelText = (mItem.F_Id.ToString()).Trim();
                                break;

                            case "CPOST":
                                o.LabelText = morder.F_PostCode.Trim();
                                break;
                            case "CDESC":
                                o.LabelText = morder.F_Desc.Trim();
                                break;

                            case "CLIENTMOB":
                                o.LabelText = morder.F_Mobile.Trim();
                                break;

                            case "PRICEMAK":
                                o.LabelText = priceMode.F_Desc.Trim();
                                break;

                            case "PRINTDATE":
                                // The print date is the local time at the moment the template is
                                // filled, formatted with the current culture's default pattern.
                                o.LabelText = (DateTime.Now).ToString();
                                break;

                            case "FREEDOMIN":
                                o.LabelText = (morder.F_FreeDomInput).Trim();
                                break;

                            case "BESPEAKDATE":
                                o.LabelText = mItem.F_BespeakDate.ToString();
                                break;

                            case "POLICYSTARTDATE":
                                o.LabelText = mItem.F_CheckTimeStart.ToString();
                                break;

                            case "POLICYENDDATE":
                                o.LabelText = mItem.F_CheckTimeEnd.ToString();
                                break;

                            case "QRURL":
                                // The trimmed item barcode must parse as a 64-bit integer,
                                // otherwise Convert.ToInt64 throws. The number is passed through
                                // StringUtil.GetBase62 and appended to the configured QR base
                                // after a slash.
                                o.LabelText = AppConfig.QRUrl + "/" + StringUtil.GetBase62(Convert.ToInt64(mItem.F_BarCode.Trim()));
                                break;

                            case "SALEORGANNAME":
                                o.LabelText = saleOrgan.F_ShortName.Trim();
                                break;

                            case "SALEORGANURL":
                                o.LabelText = saleOrgan.F_Url.Trim();
                                break;

                            case "SALEORGANPHONE":
                                o.LabelText = saleOrgan.F_Phone.Trim();
                                break;

                            case "PERIODSTART":
                                // These period fields read the same check-time values as the
                                // policy start and end cases above, so both pairs print identical
                                // text.
                                o.LabelText = mItem.F_CheckTimeStart.ToString();
                                break;

                            case "PERIODEND":
                                o.LabelText = mItem.F_CheckTimeEnd.ToString();
                                break;

                            case "ORDERBARCODE":
                                o.LabelText = morder.F_BarCode.Trim();
                                break;

                            case "ORDERTWOCODE":
                                o.LabelText = morder.F_TwoDimensionalCode.Trim();
                                break;

                            case "ORDERPRINTNO":
                                o.LabelText = mItem.OrderPrintNo.ToString();
                                break;

                            case "FACEDESC1":
                                o.LabelText = priceMode.F_FaceDesc1.ToString();
                                break;

                            case "FACEDESC2":
                                o.LabelText = priceMode.F_FaceDesc2.ToString();
                                break;

                            case "FACEDESC3":
                                o.LabelText = priceMode.F_FaceDesc3.ToString();
                                break;

                            case "FACEDESC4":
                                o.LabelText = priceMode.F_FaceDesc4.ToString();
                                break;

                            case "FEEINCLUDE":
                                o.LabelText = priceMode.F_FeeInclude.ToString();
                                break;

                            case "FEEEXCLUDE":
                                o.LabelText = priceMode.F_FeeExclude.ToString();
                                break;

                            case "FEEINFO":
                                o.LabelText = priceMode.F_FeeInfo.ToString();
                                break;

                            case "SALEUSERID":
                                o.LabelText = morder.F_SaleUser;
                                break;

                            case "CLIENTUSERID":
                                o.LabelText = (morder.F_ClinetUser);
                                break;

                            case "EX1VALUEEN":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex1ValueExEn;
                                }
                                break;

                            case "EX2VALUEEN":
                                if (mSeat != null)
                                {
                                    o.LabelText = mSeat.F_Ex2ValueExEn;
                                }
                                break;

                            //监票员村真实姓名
                            case "TICKETCLIENTNAME":
                                // An item whose ticket type id is 5 takes the name from its client
                                // user field. Every other type uses the item's customer name.
                                if (mItem.F_TicketTypeId == 5)
                                {
                                    o.LabelText = mItem.F_ClinetUser;
                                }
                                else
                                {
                                    o.LabelText = mItem.F_CName;
                                }
                                break;
                            //监票员村真实证件类型
                            case "TICKETCARDTYPE":
                                if (mItem.F_TicketTypeId == 5)
                                {
                                    // Type 5 items print a fixed label instead of a card type
                                    // looked up from the base codes.
                                    o.LabelText = "证件";
                                }
                                else
                                {
                                    // The base codes are first narrowed to those whose parent id
                                    // is 67, then searched for the item's card type id. If nothing
                                    // matches, the label keeps its template text.
                                    var d = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67);
                                    var n = d.Find(l => l.F_Id == mItem.F_CardType);
                                    if (n != null)
                                    {
                                        o.LabelText = n.F_Name;
                                    }
                                }
                                break;

                            case "TICKETCARDNO":
                                // Type 5 items use their trimmed two-dimensional code instead of
                                // the card number, and both go through the same masking.
                                string card = mItem.F_CardNo.Trim();
                                if (mItem.F_TicketTypeId == 5)
                                {
                                    card = mItem.F_TwoDimensionalCode.Trim();
                                }
                                if (card.Length > 14)
                                {
                                    // Values longer than 14 characters keep the first three
                                    // characters, have the next twelve replaced by twelve
                                    // asterisks, and keep the rest. For example, an 18-character
                                    // value prints as its first three characters, twelve asterisks
                                    // and its last three. Shorter values print unmasked.
                                    card = card.Remove(3, 12).Insert(3, "************");
                                }
                                o.LabelText = card;
                                break;
                            default:
                                // Unknown field names are ignored, so a template can hold data
                                // fields this method does not fill without causing an error.
                                break;
                        }

                        break;
                }
            }
        }
    }
}
