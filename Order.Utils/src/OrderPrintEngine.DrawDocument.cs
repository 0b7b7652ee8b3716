/*
 * Fills a print template with data for one order item before it is rendered. Each drawable in the
 * document's item list gets its text, barcode image or QR value from the order, item, seat, price,
 * policy, venue and organ models passed in. The single method walks the items in list order and
 * branches on each item's type, and for plain data-bound text also on its data property name.
 * Results are written back onto the same item objects, so the document holds the filled values
 * once the call returns. The isPrintTicket flag switches the barcode and QR code from per-ticket
 * values to order-level and organ values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MapDraw.Core;
using MapDraw.Objects;
using Ticket.Model;
using PrjPlay.Model;
using Venue.Model;
using Order.Model;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// The document reference is never replaced; only its items' properties change.
        /// seatPicAreaMode and mSeat are null-checked before use in the text cases. The other
        /// models are dereferenced directly wherever their case is reached, so a template that uses
        /// one of their fields needs that model supplied.
        /// </summary>
        public static void DrawDocument(ref Document currentDocument,
            Tb_SysOrgan saleOrgan,
            Tb_SysOrgan printOrgan,
            List<Tb_SysBaseCode> tb_SysBaseCodeList,
            Tb_PrjPlay prjPlayMode,
            Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,
            Tb_PrjPlayPrice priceMode,
            Tb_PrjPlaySalePolicy salePolicy,
            Tb_SysBaseCode orderf_CardType,
            Tb_PrjPlaySeatPicAreaSeat mSeat,
            Tb_Order morder,
            Tb_OrderItem mItem,
            Boolean isPrintTicket
            )
        {
            // Items are handled independently and no value carries over between them. An item
            // whose type has no case here falls to default and keeps whatever text and value it
            // already had.
            foreach (DrawObject item in currentDocument.Items)
            {
                #region
                switch (item.TypeEnum)
                {
                    case DrawObjectTypeEnum.DrawRectangleDBTextRegex:
                        // Regex-formatted text is built from the item's own format string and its
                        // regex format and sample dictionaries together with the models. The card
                        // type model is not among the values passed on.
                        item.LabelText = GetDBTextRegex(item.LabelTextFormat, item.LabelTextRegexFormatDict, item.LabelTextRegexSampleDict, false, saleOrgan, printOrgan, tb_SysBaseCodeList, null, prjPlayMode, venueMode, seatPicAreaMode, priceMode, salePolicy, mSeat, morder, mItem);
                        break;

                    case DrawObjectTypeEnum.Draw128Code:
                        {
                            // The Code 128 symbology draws the one-dimensional barcode image for
                            // this item.
                            AlvaTor.BarCode.BarcodeDraw barcode128 = AlvaTor.BarCode.BarcodeDrawFactory.GetSymbology(AlvaTor.BarCode.BarcodeSymbology.Code128);
                            string barCodeValue = mItem.F_BarCode;
                            // For a ticket, the encoded value is the item's barcode run through
                            // EncryptSimple with a "#" appended. F_BarCode is read here even when
                            // the ticket branch below replaces the value.
                            string value = Ticket.Utils.StringUtil.EncryptSimple(barCodeValue) + "#";
                            if (!isPrintTicket)
                            {
                                // Outside ticket printing, the barcode carries the plain order
                                // number with no suffix.
                                value = morder.F_OrderNo;
                            }
                            MapDraw.Objects.Draw128Code drawObj = ((MapDraw.Objects.Draw128Code)item);
                            int dWidth = 40;
                            // The value 40 is passed to Draw alongside the text. The image and the
                            // encoded string are both stored on the item so the picture and its
                            // Value stay in step.
                            System.Drawing.Image picture1 = barcode128.Draw(value, dWidth);
                            drawObj.picture = picture1;
                            drawObj.Value = value;
                            break;
                        }
                    case DrawObjectTypeEnum.DrawQRCode:
                        {
                            MapDraw.Objects.DrawQRCode drawObj = ((MapDraw.Objects.DrawQRCode)item);
                            String newTwoDimensional = "";
                            // The default QR payload is the configured order QR base, the play id
                            // as a path segment and the trimmed item barcode as the query. For
                            // example, play id 12 and barcode " 987 " give "base/12?987".
                            newTwoDimensional = String.Format("{0}/{1}?{2}", Global.Common.Model.AppConfig.OrderQRUrl, prjPlayMode.F_Id, mItem.F_BarCode.Trim());
                            // A non-empty trimmed F_OtherSystemApiUser on the price model replaces
                            // the built URL with the item's stored two-dimensional code.
                            if (priceMode.F_OtherSystemApiUser.Trim().Length > 0)
                            {
                                newTwoDimensional = mItem.F_TwoDimensionalCode;
                            }

                            // When not printing a ticket, both earlier choices are overridden by
                            // an organ description. The print organ is preferred, and the sale
                            // organ is used only when printOrgan is null.
                            if (!isPrintTicket)
                            {
                                if (printOrgan != null)
                                {
                                    newTwoDimensional = printOrgan.F_Desc.Trim();
                                }
                                else
                                {
                                    newTwoDimensional = saleOrgan.F_Desc.Trim();
                                }
                            }
                            drawObj.Value = newTwoDimensional;
                            break;
                        }
                    case DrawObjectTypeEnum.DrawQRCodeImage:
                        // QR code image items receive no data in this method.
                        break;

                    case DrawObjectTypeEnum.DrawRectangleDBText:
                        // Upper-casing makes the data property name match regardless of case, so
                        // "prjName" hits PRJNAME. Unknown names reach default and leave the label
                        // untouched.
                        switch (item.DataPropertyName.ToUpper())
                        {
                            case "PRJNAME"://项目名称
                                item.LabelText = prjPlayMode.F_PrjName;
                                break;
                            case "PRJPLAYID"://场次编号
                                item.LabelText = prjPlayMode.F_Id.ToString();
                                break;
                            case "PRJPLAYNO"://场次编号
                                item.LabelText = prjPlayMode.F_No.Trim();
                                break;
                            case "VENUENAME"://场馆名称
                                item.LabelText = venueMode.F_Name;
                                break;
                            case "VENUENAMEEN"://场馆名称
                                item.LabelText = venueMode.F_NameEn;
                                break;
                            case "PLAYDATE"://场次时间
                                // Dates and numbers in this switch use the default ToString, so
                                // their text follows the current culture.
                                item.LabelText = prjPlayMode.F_PerformDate.ToString();
                                break;
                            case "AREANAME"://区域名称
                                // When no area model is given, the label keeps the text it already
                                // had rather than being blanked.
                                if (seatPicAreaMode != null)
                                {
                                    item.LabelText = seatPicAreaMode.F_Name;
                                }
                                break;
                            case "AREANAMEEN"://区域名称
                                if (seatPicAreaMode != null)
                                {
                                    item.LabelText = seatPicAreaMode.F_NameEn;
                                }
                                break;
                            case "AREADESC":
                                if (seatPicAreaMode != null)
                                {
                                    item.LabelText = seatPicAreaMode.F_Desc;
                                }
                                break;
                            case "AREADESCEN":
                                if (seatPicAreaMode != null)
                                {
                                    item.LabelText = seatPicAreaMode.F_DescEn;
                                }
                                break;
                            case "EX1NAME":
                                // The seat-based cases share the same rule: a null seat leaves the
                                // template's existing text in place.
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex1Name;
                                }
                                break;
                            case "EX2NAME":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex2Name;
                                }
                                break;
                            case "EX1VALUE":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex1ValueEx;
                                }
                                break;
                            case "EX2VALUE":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex2ValueEx;
                                }
                                break;
                            case "ROWNO"://座位排号
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_RowName.ToString();
                                }
                                break;
                            case "ROWNOEN"://座位排号
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_RowNameEn.ToString();
                                }
                                break;
                            case "SEATNO":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Seat.ToString();
                                }
                                break;
                            case "SEATNAME"://座位号码
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Desc;
                                }
                                break;
                            case "FACEPIRCE"://单位票面价
                                // F_PrintMarkId on the sale policy picks which unit price is
                                // printed. 1 uses the sale price at order time, 2 uses the price
                                // model, 3 uses the sale price less a voucher share, and anything
                                // else prints nothing.
                                switch (salePolicy.F_PrintMarkId)
                                {
                                    case 1://下单时价格
                                        item.LabelText = mItem.F_SaleMoney.ToString();
                                        break;
                                    case 2://配色方案价格
                                        item.LabelText = priceMode.F_Price.ToString();
                                        break;
                                    case 3:
                                        // A zero order total skips the share calculation and
                                        // leaves the voucher at 0. Decimal division by zero would
                                        // otherwise throw.
                                        decimal voucher3 = 0;
                                        if (morder.F_TotalSaleMoney > 0)
                                        {
                                            // The voucher is split across order lines in
                                            // proportion to each line's share of the order total,
                                            // and this is one ticket's part of that share.
                                            // Example: voucher 30, count 2 at 50 gives a line of
                                            // 100; with an order total of 300 each ticket's share
                                            // is 30 * (50 / 300) = 5.
                                            voucher3 = morder.F_VoucherMoney * (mItem.F_SaleMoney / morder.F_TotalSaleMoney);
                                        }
                                        // "#0.##" keeps at least one integer digit and at most two
                                        // decimals, dropping trailing zeros. For example, 45.00
                                        // prints "45" and 12.3456 prints "12.35".
                                        item.LabelText = (mItem.F_SaleMoney - voucher3).ToString("#0.##");
                                        break;
                                    // Case 0 and every unrecognised id clear the format as well as
                                    // the text, so the field prints empty.
                                    case 0://无
                                        item.LabelText = "";
                                        item.LabelTextFormat = "";
                                        break;
                                    default:
                                        item.LabelText = "";
                                        item.LabelTextFormat = "";
                                        break;
                                }
                                break;
                            case "ITEMCOUNT"://票张数
                                item.LabelText = mItem.F_Count.ToString();
                                break;
                            case "ITEMMONEY"://票金额
                                switch (salePolicy.F_PrintMarkId)
                                {
                                    case 1://下单时价格
                                        // The line amount is the chosen unit price multiplied by
                                        // the item count.
                                        item.LabelText = (mItem.F_SaleMoney * mItem.F_Count).ToString();
                                        break;
                                    case 2://配色方案价格
                                        item.LabelText = (priceMode.F_Price * mItem.F_Count).ToString();
                                        break;
                                    case 3:
                                        // The voucher is split by this line's share of the order
                                        // total. Count 2 at 50 gives 100; with a total of 300 and
                                        // a voucher of 30, the share is 30 * (100 / 300) = 10, so
                                        // the label reads "90".
                                        decimal voucher3 = 0;
                                        if (morder.F_TotalSaleMoney > 0)
                                        {
                                            // The inner parentheses compute the line's fraction of
                                            // the total before it is applied to the voucher
                                            // amount.
                                            voucher3 = morder.F_VoucherMoney * ((mItem.F_Count * mItem.F_SaleMoney) / morder.F_TotalSaleMoney);
                                        }
                                        item.LabelText = ((mItem.F_SaleMoney * mItem.F_Count)-voucher3).ToString("#0.##");
                                        break;
                                    case 0://无
                                        item.LabelText = "";
                                        item.LabelTextFormat = "";
                                        break;

                                    default:
                                        item.LabelText = "";
                                        item.LabelTextFormat = "";
                                        break;
                                }
                                break;
                            case "VIP"://区别符号
                                item.LabelText = priceMode.F_VipMark;
                                break;
                            case "FACEMARK"://区别符号
                                item.LabelText = salePolicy.F_FaceMark;
                                break;
                            case "MD5CODE":
                                item.LabelText = mItem.F_BarCode;
                                break;
                            case "MD5TWOCODE":
                                item.LabelText = mItem.F_TwoDimensionalCode;
                                break;
                            case "PRJNO":
                                item.LabelText = prjPlayMode.F_No;
                                break;
                            case "CLIENTNAME"://取票人姓名
                                item.LabelText = morder.F_ClinetName;
                                break;
                            case "CARDTYPE":
                                // The card type name comes from the separately supplied base code,
                                // not from the list lookup used for TICKETCARDTYPE.
                                item.LabelText = orderf_CardType.F_Name;
                                break;
                            case "CARDNO":
                                {
                                    // Numbers longer than 14 characters keep their first 3
                                    // characters and everything from index 15 onward, with 12
                                    // asterisks between. For example, "123456789012345678" becomes
                                    // "123************678", while a 14-character number prints in
                                    // full.
                                    String cardNo = morder.F_CardNumber.Trim();
                                    if (cardNo.Length > 14)
                                    {
                                        cardNo = cardNo.Remove(3, 12).Insert(3, "************");
                                    }
                                    item.LabelText = cardNo;
                                }
                                break;
                            case "TXANO":
                                item.LabelText = mItem.F_TxaNo;
                                break;
                            case "ADD"://场馆地址
                                item.LabelText = venueMode.F_Address;
                                break;
                            case "CNAME":
                                item.LabelText = morder.F_CName;
                                break;
                            case "CLIENTADD"://联系人地址
                                item.LabelText = morder.F_Address.Trim();
                                break;
                            case "CLIENTNO":
                                // CLIENTNO prints the order's trimmed order number, whereas
                                // ORDERNO below prints the item's numeric order id.
                                item.LabelText = morder.F_OrderNo.Trim();
                                break;
                            case "ORDERNO":
                                item.LabelText = mItem.F_OrderId.ToString();
                                break;
                            case "ORDERCOUNT":
                                item.LabelText = morder.F_TotalCount.ToString();
                                break;
                            case "AMOUNTMON":
                                item.LabelText = morder.F_AmountMoney.ToString();
                                break;
                            case "ARREARS"://欠款
                                // Arrears are the order amount minus the prepaid amount. For
                                // example, 500 and 200 give 300; the result goes negative when the
                                // prepaid amount exceeds the amount.
                                item.LabelText = (morder.F_AmountMoney - morder.F_PrepaidMoney).ToString();
                                break;
                            case "TICKETNO":
                                item.LabelText = mItem.F_Id.ToString().Trim();
                                break;
                            case "CPOST":
                                item.LabelText = morder.F_PostCode.Trim();
                                break;
                            case "CDESC":
                                item.LabelText = morder.F_Desc.Trim();
                                break;
                            case "CLIENTMOB":
                                item.LabelText = morder.F_Mobile.Trim();
                                break;
                            case "PRICEMAK":
                                item.LabelText = priceMode.F_Desc.Trim();
                                break;
                            case "PRINTDATE":
                                // The print date is the moment this method runs, not a stored
                                // order value.
                                item.LabelText = (DateTime.Now.ToString());
                                break;
                            case "FREEDOMIN":
                                item.LabelText = morder.F_FreeDomInput.Trim();
                                break;
                            case "BESPEAKDATE":
                                item.LabelText = mItem.F_BespeakDate.ToString();
                                break;
                            case "POLICYSTARTDATE":
                                // POLICYSTARTDATE and PERIODSTART both print F_CheckTimeStart, and
                                // the two end cases both print F_CheckTimeEnd.
                                item.LabelText = mItem.F_CheckTimeStart.ToString();
                                break;
                            case "POLICYENDDATE":
                                item.LabelText = (mItem.F_CheckTimeEnd.ToString());
                                break;
                            case "QRURL":
                                // The trimmed barcode is parsed as a 64-bit integer and turned
                                // into a Base62 string appended to the configured QR base. A
                                // non-numeric or out-of-range barcode makes Convert.ToInt64 throw.
                                item.LabelText = (Global.Common.Model.AppConfig.QRUrl + "/" + Ticket.Utils.StringUtil.GetBase62(Convert.ToInt64(mItem.F_BarCode.Trim())));
                                break;
                            case "SALEORGANNAME":
                                item.LabelText = saleOrgan.F_ShortName.Trim();
                                break;
                            case "SALEORGANURL":
                                item.LabelText = saleOrgan.F_Url.Trim();
                                break;
                            case "SALEORGANPHONE":
                                item.LabelText = saleOrgan.F_Phone.Trim();
                                break;
                            case "PERIODSTART":
                                item.LabelText = mItem.F_CheckTimeStart.ToString();
                                break;
                            case "PERIODEND":
                                item.LabelText = mItem.F_CheckTimeEnd.ToString();
                                break;
                            case "ORDERBARCODE":
                                item.LabelText = morder.F_BarCode.Trim();
                                break;
                            case "ORDERTWOCODE":
                                item.LabelText = morder.F_TwoDimensionalCode.Trim();
                                break;
                            case "ORDERPRINTNO":
                                item.LabelText = mItem.OrderPrintNo.ToString();
                                break;
                            case "FACEDESC1":
                                item.LabelText = priceMode.F_FaceDesc1.ToString();
                                break;
                            case "FACEDESC2":
                                item.LabelText = priceMode.F_FaceDesc2.ToString();
                                break;
                            case "FACEDESC3":
                                item.LabelText = priceMode.F_FaceDesc3.ToString();
                                break;
                            case "FACEDESC4":
                                item.LabelText = priceMode.F_FaceDesc4.ToString();
                                break;
                            case "FEEINCLUDE":
                                item.LabelText = priceMode.F_FeeInclude.ToString();
                                break;
                            case "FEEEXCLUDE":
                                item.LabelText = priceMode.F_FeeExclude.ToString();
                                break;
                            case "FEEINFO":
                                item.LabelText = priceMode.F_FeeInfo.ToString();
                                break;
                            case "SALEUSERID":
                                item.LabelText = morder.F_SaleUser;
                                break;
                            case "CLIENTUSERID":
                                item.LabelText = morder.F_ClinetUser;
                                break;
                            case "EX1VALUEEN":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex1ValueExEn;
                                }
                                break;
                            case "EX2VALUEEN":
                                if (mSeat != null)
                                {
                                    item.LabelText = mSeat.F_Ex2ValueExEn;
                                }
                                break;
                            case "TICKETCLIENTNAME":
                                // For ticket type 5, the holder name comes from the item's
                                // F_ClinetUser; every other type uses the item's F_CName.
                                if (mItem.F_TicketTypeId == 5)
                                {
                                    item.LabelText = mItem.F_ClinetUser;
                                }
                                else
                                {
                                    item.LabelText = mItem.F_CName;
                                }
                                break;
                            case "TICKETCARDTYPE":
                                if (mItem.F_TicketTypeId == 5)
                                {
                                    // Type 5 prints a fixed literal as the card type instead of
                                    // looking one up.
                                    item.LabelText = "证件";
                                }
                                else
                                {
                                    // The card type name is found among the base codes whose
                                    // parent id is 67, taking the one whose id equals the item's
                                    // card type. If none matches, the label keeps its existing
                                    // text.
                                    var orderf_CardTypeCheck = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67).Find(l => l.F_Id == mItem.F_CardType);
                                    if (orderf_CardTypeCheck != null)
                                    {
                                        item.LabelText = orderf_CardTypeCheck.F_Name;
                                    }
                                }
                                break;
                            case "TICKETCARDNO":
                                {
                                    // Type 5 shows the item's two-dimensional code in place of the
                                    // card number. F_CardNo is still trimmed first, and either
                                    // value then goes through the same masking rule as CARDNO.
                                    String ticketCardNo = mItem.F_CardNo.Trim();
                                    if (mItem.F_TicketTypeId == 5)
                                    {
                                        ticketCardNo = mItem.F_TwoDimensionalCode.Trim();
                                    }
                                    if (ticketCardNo.Length > 14)
                                    {
                                        ticketCardNo = ticketCardNo.Remove(3, 12).Insert(3, "************");
                                    }
                                    item.LabelText = ticketCardNo;
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;

                }
                #endregion
            }
        }
    }
}
