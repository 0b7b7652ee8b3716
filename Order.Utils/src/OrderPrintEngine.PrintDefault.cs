/*
 * Prints the tickets of an order one item at a time and, when the sale policy asks for it, writes
 * an RFID chip before or after each printed ticket and then verifies the result with a QR check.
 * For each item it looks up seat, area, price, sale policy, face and print type. It then repeats
 * the sequence chip write, Print, second chip write and QR check for that same item for as long as
 * a reprint is requested. reprintCount, isFirstPrint, isNeedCheckQr, isRfidPrint and prevPrintTime
 * carry over from one item to the next, so earlier tickets change how later ones are handled.
 * Progress goes out through PringProgress, status text through rfidMsg, and log files go under
 * CheckLogPath or C:\Log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Order.Model;
using PrjPlay.Utils;
using Venue.Model;
using PrjPlay.Model;
using Ticket.Model;
using System.IO;
using CYVOTOR.IDCardReader.Utils;
using Global.Common.Model;
using PrintedRfidQRCheck;
using System.Threading;
using System.Windows.Forms;
using Order.Utils.DialogForm;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// Returns true only when no stage cancelled the run and reprintCount ended at zero.
        /// comment stays empty on a clean run, becomes "取消打印" on a cancel, and is replaced by the
        /// RFID check summary when any QR check failed or any item was reprinted. The first
        /// argument of rfidMsg carries "true", "false" or "checkprintjobs". PringProgress receives
        /// "done/total", the done count and the seat id.
        /// </summary>
        public static bool PrintDefault(Tb_Order order, List<Tb_PrjPlaySeatPicAreaSeat> mSeatList, List<Tb_PrjPlaySeatPicArea> seatPicAreaList,
            List<Tb_PrjPlayPrice> mPriceList, List<Tb_PrjPlaySalePolicy> mSalePolicyList, List<Tb_PrjPlayFace> mTb_PrjPlayFaceList,
         Tb_PrjPlay prjPlayMode, Tb_Venue venueMode, List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser,
            UserPrinters userPrinters, List<PrinterModel> clientTicketPrinterList, Action<string, int, int> PringProgress,
            Action<string,string> rfidMsg, bool isChangeAreaStopPrint ,out string comment)
        {
            // The flag stays true for the whole run and is cleared just before the return.
            IsIniRfidThreadRuning = true;
            comment = "";

            // Item ids whose QR check finally failed. Together with the reprint list below, they
            // are used only for the closing summary text.
            List<int> checkErrorClientIdList = new List<int>();
            List<int> rePrintClientIndList = new List<int>();

            bool isAllPrinted = true;
            bool isAppendContinue = true;
            // reprintCount is shared by every item and every stage. It is set back to 0 only when
            // the user answers No at the prompt after a Print failure, so any value above zero at
            // the end makes the result false.
            int reprintCount = 0;

            int totalCount = order.OrderItemList.Count;
            int currPrintCount = 0;
            string barInfo = "0/" + totalCount.ToString();

            // Sorting by reservation, area description, area id, row (Y), column (X) and id groups
            // tickets by reservation and area and prints them row by row. The area-change prompt
            // below depends on this grouping.
            IOrderedEnumerable<Tb_PrjPlaySeatPicAreaSeat> newSeatList = mSeatList.OrderBy(c => c.F_ReserveId).ThenBy(c => c.F_Desc).ThenBy(c => c.F_PrjPlaySeatPicAreaId).ThenBy(c => c.F_Y).ThenBy(c => c.F_X).ThenBy(c => c.F_Id);
            bool isPrintCustomerRes = true;
            bool isPrintCode = false;
            // For PrintMarkId values outside 0 to 2, both code flags keep whatever the previous
            // item set.
            bool isPrintCodeEver = false;
            // Becomes true after the first Print call, so printEngine.PrinterModel is chosen only
            // once per run.
            bool isSeatPrintAdded2XpInt = false;
            bool isRfidPrint = false;//是否打印RFID
            // Stays true until the first successful Print. Until then the paper-position dialog is
            // offered and the one-second pacing between chip writes is skipped.
            bool isFirstPrint = true;
            // Once switched on, the QR check applies to this item and to every later one.
            bool isNeedCheckQr = false;
            DateTime prevPrintTime = DateTime.Now;
            DateTime startPrintTime = DateTime.Now;
            StringBuilder sbPrintDebug = new StringBuilder();

            bool isChanged = false;
            int prevReserveId = 0;
            string prevAreaDesc = string.Empty;
            int prevAreaSeatPicAreaId = 0;
            // For plays without seats this empty object is what gets passed to the print, chip and
            // check calls.
            Tb_PrjPlaySeatPicAreaSeat seatMode = new Tb_PrjPlaySeatPicAreaSeat();

            List<Tb_OrderItem> prnOrderItemList = new List<Tb_OrderItem>();
            //选座处理
            int ketCount = 1;
            if (!prjPlayMode.F_IsNoSeat)
            {
                //此处添加打印顺序要按座位来排
                foreach (var seat in newSeatList)
                {
                    Tb_OrderItem currOrderItem;
                    // The print list has one entry per seat in mSeatList, in the sorted seat order
                    // rather than the order's own item order.
                    currOrderItem = order.OrderItemList.Find(p => p.F_PrjPlaySeatId == seat.F_Id);
                    prnOrderItemList.Add(currOrderItem);
                }
            }
            else
            {
                // Plays without seats print in the order's own item order, using the same list
                // instance.
                prnOrderItemList = order.OrderItemList;
            }

            List<Tb_SysBaseCode> printTypeCodeList = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67);
            foreach (var orderItem in prnOrderItemList)
            {
                bool isRePrint = false;//是否是重打印
                Tb_PrjPlaySeatPicArea seatPicAreaMode = new Tb_PrjPlaySeatPicArea();
                if (!prjPlayMode.F_IsNoSeat)
                {
                    seatMode = mSeatList.Find(c => c.F_Id == orderItem.F_PrjPlaySeatId);
                    seatPicAreaMode = seatPicAreaList.Find(l => l.F_Id == seatMode.F_PrjPlaySeatPicAreaId);

                    // Example: seats A and B have reservation 0 in area 5, and seat C has
                    // reservation 2 in area 5. When C is reached, the values remembered from B
                    // differ in reservation id, so the operator is prompted before C prints. The
                    // first item is never compared.
                    if (isChangeAreaStopPrint)
                    {
                        if (ketCount > 1)
                        {
                            if (prevReserveId != seatMode.F_ReserveId || prevAreaDesc != seatMode.F_Desc || prevAreaSeatPicAreaId != seatMode.F_PrjPlaySeatPicAreaId)
                            {
                                isChanged = true;
                            }
                        }
                        prevReserveId = seatMode.F_ReserveId;
                        prevAreaDesc = seatMode.F_Desc;
                        prevAreaSeatPicAreaId = seatMode.F_PrjPlaySeatPicAreaId;
                    }
                    if (isChanged)
                    {
                        // The modal box blocks printing until the operator confirms; OK is the
                        // only choice.
                        MessageBox.Show("打印预留类型、分区切换提示，点击“确定”继续后续打印。", "打印提示", MessageBoxButtons.OK);
                        isChanged = false;
                    }
                }

                Tb_PrjPlayPrice priceMode;
                // Price rows are matched by price grade id against the item's F_PriceId.
                priceMode = mPriceList.Find(c => c.F_PriceGradeId == orderItem.F_PriceId);

                // The printer name is PrinterA only if that printer is among the client ticket
                // printers. Otherwise it stays empty, and the chip branch below falls back to
                // PrinterA by name.
                PrinterModel printModel = clientTicketPrinterList.Find(c => c.PrinterName == userPrinters.PrinterA);
                string printerName = "";
                if (printModel != null)
                {
                    printerName = printModel.PrinterName;
                }

                orderItem.OrderPrintNo = ketCount;
                // Wraps the matching sale policy in a new Tb_PrjPlaySalePolicy built from it.
                Tb_PrjPlaySalePolicy salePolicyMode = new Tb_PrjPlaySalePolicy(mSalePolicyList.Find(c => c.F_CodeId == orderItem.F_SalePolicyId));
                Tb_PrjPlayFace faceMode = mTb_PrjPlayFaceList.Find(c => c.F_Id == salePolicyMode.F_PrjPlayFaceId);
                Tb_SysBaseCode baseCode = printTypeCodeList.Find(l => l.F_Id == salePolicyMode.F_PrintTypeId);

                 // Mark 0 prints no code, mark 1 prints a code with isPrintCodeEver set, and mark
                 // 2 prints a code without it.
                 switch (salePolicyMode.F_PrintMarkId)
                {
                    case 0:
                        {
                            isPrintCode = false;
                            isPrintCodeEver = false;
                        }
                         break;
                    case 1:
                         {
                            isPrintCode = true;
                            isPrintCodeEver = true;
                        }
                         break;
                    case 2:
                        {
                            isPrintCode = true;
                            isPrintCodeEver = false;
                        }
                        break;
    
                    default:
                         break;
                }

                if (salePolicyMode.F_PrintRFIDTypeId ==(int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both)
                {
                    // isRfidPrint is never set back to false, so one RFID item is enough to make
                    // the run close the card readers and build the RFID summary at the end.
                    isRfidPrint =  true;
                }

                if (isRfidPrint)
                {
                    // The paper-position dialog runs only before the first successful Print and
                    // only when cardEngine asks for it. If the operator declines, the loop ends
                    // before anything is written or printed for this item. startPrintTime is reset
                    // so the logged elapsed time excludes the dialog wait.
                    if (isFirstPrint && cardEngine.IsNeedDialogValidPrinter && (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                        salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both))
                    {
                        string printMsg = "";
                        string logMsg = "";
                        bool isPrintContinue = DialogPrintPositionPaper(seatMode, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, out printMsg, out logMsg);
                        sbPrintDebug.AppendLine(logMsg);
                        startPrintTime = DateTime.Now;
                        if (!isPrintContinue)
                        {
                            rfidMsg("checkprintjobs", printMsg);
                            isAppendContinue = false;
                            comment = "取消打印";
                            isAllPrinted = false;
                            break;
                        }
                    }
                }
                bool isSuccessPrint = true;
                // The whole chip, print and check sequence repeats for this same item while
                // isRePrint is true.
                do
                {
                    isSuccessPrint = true;

                    if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD)
                    {
                        //写内容栏位
                        TimeSpan ts = System.DateTime.Now - prevPrintTime;
                        // Keeps chip writes at least one second apart. For example, if the
                        // previous item finished 300 ms ago, the thread sleeps 700 ms. The pause
                        // is skipped on the first print and once the QR check is active.
                        if (!isFirstPrint && !isNeedCheckQr && ts.TotalMilliseconds < 1000)
                        {
                            System.Threading.Thread.Sleep(1000 - Convert.ToInt32(ts.TotalMilliseconds));
                        }
                        isRfidPrint = true;
                        if (!isSeatPrintAdded2XpInt)
                        {
                            PrinterModel clientRfidPrinters = null;
                            if (printerName.Trim().Length == 0)
                            {
                                printerName = userPrinters.PrinterA;
                            }
                            // The chip printer model is looked up by name in
                            // userPrinters.PrinterList. If no name matches, null is assigned to
                            // printEngine.PrinterModel.
                            foreach(var ticketPrinter in userPrinters.PrinterList)
                            {
                                if (ticketPrinter.PrinterName == printerName)
                                {
                                    clientRfidPrinters = ticketPrinter;
                                    break;
                                }
                            }
                            printEngine.PrinterModel = clientRfidPrinters;
                        }

                        string logMsg = "";
                        // The chip write before printing passes true as the first argument; the
                        // Both branch passes false. A failure that also sets isNeedBreakWhile
                        // cancels the whole run.
                        do
                        {
                            bool isNeedBreakWhile;
                            isSuccessPrint = WriteTicketRFID(true, seatMode, orderItem, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, rfidMsg, out isNeedBreakWhile, out logMsg, out isRePrint);
                            sbPrintDebug.AppendLine(logMsg);
                            if (isNeedBreakWhile && !isSuccessPrint)
                            {
                                isAppendContinue = false;
                                break;
                            }
                            if (!isSuccessPrint)
                            {
                                reprintCount++;
                                // From the fourth failure on, every further failure asks whether
                                // to stop. Answering No keeps retrying without resetting the
                                // count. For example, at 4 the operator answers No, and a fifth
                                // failure asks again.
                                if (reprintCount > 3)
                                {
                                    string close = string.Format("打印失败次数：{0}，是否结束当前打印任务？", reprintCount);
                                    DialogResult result = MessageBox.Show(close, "条码打印任务未完成", MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        isAppendContinue = false;
                                        break;
                                    }
                                }
                                Thread.Sleep(100);
                            }
                        } while (!isSuccessPrint);

                        if (!isAppendContinue)
                        {
                            break;
                        }
                    }
                    // Print runs only when the chip write succeeded or none was needed.
                    if (isSuccessPrint)
                    {
                        //打印条码
                        bool isPrinted = Print(tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, prjPlayMode, venueMode, seatPicAreaMode, priceMode, salePolicyMode, isPrintCode, isPrintCodeEver, baseCode, faceMode, seatMode, order, orderItem, isPrintCustomerRes, printerName);
                        isSeatPrintAdded2XpInt = true;
                        if (isPrinted)
                        {
                            //首次成功打印后，后续打印不再确认纸张位置
                            isFirstPrint = false;
                            // Reprinted items do not advance the progress count, so currPrintCount
                            // and the "done/total" text count each item once.
                            if (!isRePrint)
                            {
                                currPrintCount++;
                                barInfo = currPrintCount.ToString() + "/" + totalCount.ToString();
                                PringProgress(barInfo, currPrintCount, seatMode.F_Id);
                            }
                            else
                            {
                                rfidMsg("false", "重打印成功");
                            }
                        }
                        else
                        {
                            // A failed Print is only counted. isSuccessPrint stays true and the
                            // item is not printed again here unless the QR check later asks for a
                            // reprint, but the counter still forces a false result at the end.
                            reprintCount++;
                        }

                        if (reprintCount > 3)
                        {
                            string close = string.Format("打印失败次数：{0}，是否结束当前打印任务？", reprintCount);
                            DialogResult result = MessageBox.Show(close, "条码打印任务未完成", MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                isAppendContinue = false;
                                break;
                            }
                            // Answering No clears the shared counter, so the next prompt needs
                            // more than three new failures.
                            reprintCount = 0;
                        }
                    }
                    // Clears any reprint request from the first chip write so the Both write and
                    // the QR check decide afresh.
                    isRePrint = false;

                    if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both)
                    {
                        // For the Both type, the chip is written two seconds after the ticket
                        // prints, with false as the first argument.
                        System.Threading.Thread.Sleep(2000);
                        //写内容栏位
                        isRfidPrint = true;
                        string reLogMsg = "";
                        do
                        {
                            bool isNeedBreakWhile;
                            isSuccessPrint = WriteTicketRFID(false, seatMode, orderItem, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, rfidMsg, out isNeedBreakWhile, out reLogMsg, out isRePrint);
                            sbPrintDebug.AppendLine(reLogMsg);
                            if (isNeedBreakWhile && !isSuccessPrint)
                            {
                                isAppendContinue = false;
                                break;
                            }
                            // When the write requests a reprint, the loop stops even on failure.
                            // Because isRePrint is then true, the QR check is skipped and the item
                            // goes to the reprint list and is repeated.
                            if (isRePrint)
                            {
                                break;
                            }
                            if (!isSuccessPrint)
                            {
                                reprintCount++;
                                if (reprintCount > 3)
                                {
                                    string close = string.Format("打印失败次数：{0}，是否结束当前打印任务？", reprintCount);
                                    DialogResult result = MessageBox.Show(close, "条码打印任务未完成", MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        isAppendContinue = false;
                                        break;
                                    }
                                }
                                Thread.Sleep(100);
                            }
                        } while (!isSuccessPrint);
                        if (!isAppendContinue)
                        {
                            break;
                        }
                    }
                    //如果已经打印芯片并启用二维记校验那么开启二维码校验
                    if (isRfidPrint && isSuccessPrint)
                    {
                        if (clientCheckRfidQrConfig.IsPrintedCheck == true)
                        {
                            isNeedCheckQr = true;
                        }
                    }
                    if (isNeedCheckQr && !isRePrint)
                    {
                        // The position text joins area name, the two extra values, row and seat,
                        // followed by "号". It is passed to the check and written to its log.
                        string resPosition = seatPicAreaMode.F_Name + seatMode.F_Ex1ValueEx + seatMode.F_Ex2ValueEx + seatMode.F_RowName + seatMode.F_Seat + "号";
                        string logMsg = "";
                        bool isValidSuccess = false;

                        int validCount = 0;
                        bool isFailOfValid = false;
                        bool isShowFaildForm = true;
                        do
                        {
                            validCount++;
                            // isFailOfValid separates a code that was read but failed validation
                            // from a read that failed. It selects the sound and message used
                            // below.
                            isValidSuccess = CheckPrintQrM1(clientCheckRfidQrConfig, order.F_OrderNo, orderItem.F_Id, orderItem.F_BarCode, resPosition, order.F_SaleUser, rfidMsg, out logMsg, out isFailOfValid);
                            sbPrintDebug.AppendLine(logMsg);
                            if (isValidSuccess)
                            {
                                isShowFaildForm = false;
                                break;
                            }
                            isShowFaildForm = true;
                            // The first three failures retry silently every 100 ms. From the
                            // fourth on, a sound and message are given. When IsCheckErrorStop is
                            // off, the check gives up on this ticket after alerting once and
                            // never shows the choice form.
                            if (validCount > 3)
                            {
                                if (isFailOfValid)
                                {
                                    PlaySoundValidTicketFail();
                                    rfidMsg("false", "验证码校验失败");
                                }
                                else
                                {
                                    PlaySoundReadTicketFail();
                                    rfidMsg("false", "读取信息失败");
                                }
                                // Lets the window repaint the message before the blocking steps
                                // that follow.
                                Application.DoEvents();
                                if (clientCheckRfidQrConfig.IsCheckErrorStop)
                                {
                                    // The folder is CheckLogPath, or C:\Log when that is null,
                                    // then a yyyy-MM-dd subfolder, then the order number. The same
                                    // layout is built again after the loop for every checked
                                    // ticket.
                                    string checkFileLogPath = clientCheckRfidQrConfig.CheckLogPath;
                                    if (checkFileLogPath == null)
                                    {
                                        checkFileLogPath = @"C:\Log";
                                    }
                                    if (!Directory.Exists(checkFileLogPath))
                                    {
                                        Directory.CreateDirectory(checkFileLogPath);
                                    }
                                    checkFileLogPath += "\\" + DateTime.Now.ToString("yyyy-MM-dd");
                                    if (!Directory.Exists(checkFileLogPath))
                                    {
                                        Directory.CreateDirectory(checkFileLogPath);
                                    }

                                    checkFileLogPath += "\\" + order.F_OrderNo;
                                    if (!Directory.Exists(checkFileLogPath))
                                    {
                                        Directory.CreateDirectory(checkFileLogPath);
                                    }

                                    logMsg += string.Format("\r\n重新打印状态：{0}",isRePrint);
                                    logMsg += string.Format("\r\n出票时间：{0}", DateTime.Now);
                                    // The file name starts with the check result printed as True
                                    // or False. It then carries order number, item id, sales user
                                    // and reprint state, and ends with a millisecond timestamp so
                                    // repeated failures on one item do not overwrite each other.
                                    string faileFullName = checkFileLogPath + @"\" + isValidSuccess + string.Format(@"-订单号{0}-票号{1}-售票员{2}-重打印状态{3}", order.F_OrderNo, orderItem.F_Id, order.F_SaleUser,isRePrint) + @"---" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                                    CreateTxtFile(faileFullName, logMsg);

                                    // The choice form gets StopWaitSecond. ReValid, and any choice
                                    // not listed, reset validCount so the next three attempts are
                                    // silent again before the form returns. BreakVailid accepts
                                    // the failure. RePrint makes the outer loop print this item
                                    // again.
                                    frmValidQrM1Fail frmValidQrM1Fail = new frmValidQrM1Fail(clientCheckRfidQrConfig.StopWaitSecond);
                                    DialogResult dialogResult = frmValidQrM1Fail.ShowDialog();
                                    ValidSelect validFailSelect = frmValidQrM1Fail.ValidFailSelect;
                                    if (validFailSelect == ValidSelect.ReValid)
                                    {
                                        validCount = 0;
                                        isShowFaildForm = true;
                                        continue;
                                    }
                                    else if (validFailSelect == ValidSelect.BreakVailid)
                                    {
                                        isShowFaildForm = false;
                                        break;
                                    }
                                    else if (validFailSelect == ValidSelect.RePrint)
                                    {
                                        isShowFaildForm = false;
                                        isRePrint = true;
                                        rfidMsg("false", "重新打印");
                                        Application.DoEvents();
                                        break;
                                    }
                                    else
                                    {
                                        validCount = 0;
                                        isShowFaildForm = true;
                                        continue;
                                    }
                                }
                                else
                                {
                                    isShowFaildForm = false;
                                    break;
                                }
                            }
                            else
                            {
                                Thread.Sleep(100);
                            }
                        } while (isShowFaildForm);
                        // A failed check records the item id. An item that is both failed and
                        // reprinted appears in both lists, and a retried item can be added more
                        // than once.
                        if (isValidSuccess)
                        {
                            PlaySoundValidTicketSuccess();
                            rfidMsg("true", "芯片二维码校验通过");
                            Application.DoEvents();
                        }
                        else
                        {
                            checkErrorClientIdList.Add(orderItem.F_Id);
                        }
                        if (isRePrint)
                        {
                            rePrintClientIndList.Add(orderItem.F_Id);
                        }


                        //写日志s
                        string checkFileLogPath2 = clientCheckRfidQrConfig.CheckLogPath;
                        if (checkFileLogPath2 == null)
                        {
                            checkFileLogPath2 = @"C:\Log";
                        }
                        if (!Directory.Exists(checkFileLogPath2))
                        {
                            Directory.CreateDirectory(checkFileLogPath2);
                        }
                        checkFileLogPath2 += "\\" + DateTime.Now.ToString("yyyy-MM-dd");
                        if (!Directory.Exists(checkFileLogPath2))
                        {
                            Directory.CreateDirectory(checkFileLogPath2);
                        }
                        checkFileLogPath2 += "\\" + order.F_OrderNo;
                        if (!Directory.Exists(checkFileLogPath2))
                        {
                            Directory.CreateDirectory(checkFileLogPath2);
                        }
                        logMsg += string.Format("\r\n重新打印状态：{0}", isRePrint);
                        logMsg += string.Format("\r\n出票时间：{0}", DateTime.Now);
                        string faileFullName2 = checkFileLogPath2 + @"\" + isValidSuccess + string.Format(@"-订单号{0}-票号{1}-售票员{2}-重打印状态{3}", order.F_OrderNo, orderItem.F_Id, order.F_SaleUser,isRePrint) + @"---" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                        CreateTxtFile(faileFullName2, logMsg);
                        //写日志e
                    }
                    else
                    {
                        // Without a QR check, only a reprint request from a chip write repeats the
                        // item. Otherwise the break ends the per-item loop.
                        if (isRePrint)
                        {
                            rePrintClientIndList.Add(orderItem.F_Id);
                        }
                        else
                        {
                            break;
                        }
                    }

                } while (isRePrint);
                // A cancel from any stage stops the run, and the remaining items are not printed.
                if (!isAppendContinue)
                {
                    comment = "取消打印";
                    isAllPrinted = false;
                    break;
                }
                // prevPrintTime marks when this item finished, which the one-second pacing of the
                // next chip write measures against.
                ketCount++;
                prevPrintTime = DateTime.Now;
            }
            // Any failure counted during the run makes the result false, even when a later retry
            // succeeded.
            if (reprintCount > 0)
            {
                isAllPrinted = false;
            }

            // Card readers are closed only when RFID was used. The summary then replaces any
            // earlier comment, including "取消打印", whenever there were check failures or reprints.
            if (isRfidPrint)
            {
                if (CheckQrEngine != null)
                {
                    CheckQrEngine.CloseCarder();
                }
                if (CheckRfidEngine != null)
                {
                    CheckRfidEngine.CloseCarder();
                }
                if (checkErrorClientIdList.Count > 0 || rePrintClientIndList.Count>0)
                {
                    comment = string.Format("芯片二维码校验失败张数：{0}，失败重打印张数：{1},详情查看日志目录{2}", checkErrorClientIdList.Count, rePrintClientIndList.Count, clientCheckRfidQrConfig.CheckLogPath);
                    sbPrintDebug.AppendLine(comment);
                }
            }

            //写日志s
            if (isWriteDebugInfo)
            {
                // Elapsed time runs from the start or from the last paper-position dialog. The
                // debug log goes into the date folder without an order subfolder, and its name
                // carries order number, F_TotalCount, elapsed milliseconds and completion time.
                TimeSpan ts = DateTime.Now - startPrintTime;
                sbPrintDebug.AppendLine(string.Format("耗时毫秒：{0}", ts.TotalMilliseconds));
                string checkFileLogPath = clientCheckRfidQrConfig.CheckLogPath;
                if (checkFileLogPath == null)
                {
                    checkFileLogPath = @"C:\Log";
                }
                if (!Directory.Exists(checkFileLogPath))
                {
                    Directory.CreateDirectory(checkFileLogPath);
                }
                checkFileLogPath += "\\" + DateTime.Now.ToString("yyyy-MM-dd");
                if (!Directory.Exists(checkFileLogPath))
                {
                    Directory.CreateDirectory(checkFileLogPath);
                }
                string faileFullName = checkFileLogPath + @"\" + string.Format(@"订单{0}-张数{1}-耗时毫秒{2}--完成时间{3:yyyyMMddHHmmssfff}.txt", order.F_OrderNo, order.F_TotalCount,ts.TotalMilliseconds, DateTime.Now);
                CreateTxtFile(faileFullName, sbPrintDebug.ToString());
            }
            //写日志e
            IsIniRfidThreadRuning = false;
            // isAllPrinted is false after a cancel or any counted failure.
            return isAllPrinted;
        }

    }
}
