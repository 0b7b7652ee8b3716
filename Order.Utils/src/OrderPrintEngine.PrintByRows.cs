/*
 * Prints an order's tickets one at a time and reports whether the whole run succeeded. PrintByRows
 * first puts the tickets in seat order. For each ticket it can then write an RFID chip, print the
 * ticket, write a second chip and check the finished ticket with the QR/chip readers, repeating a
 * ticket when a reprint is asked for. It reports progress and reader messages through the two
 * callbacks, shows modal prompts on repeated failures and writes per-ticket and per-order text
 * logs. It uses static members of the class (cardEngine, printEngine, clientCheckRfidQrConfig,
 * CheckQrEngine, CheckRfidEngine, isWriteDebugInfo), and IsIniRfidThreadRuning stays true from the
 * start of the run to its normal end. ReadCheckQR and ReadCheckM1 are bounded retry wrappers
 * around the QR and RFID reader engines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Global.Common.Model;
using Ticket.Model;
using Ticket.Utils;
using PrjPlay.Model;
using PrjPlay.Utils;
using Venue.Model;
using Order.Model;
using CYVOTOR.IDCardReader.Utils;
using Order.Utils.DialogForm;
using PrintedRfidQRCheck;


namespace Order.Utils
{
    /// <summary>
    /// 票打印引擎
    /// </summary>
    public partial class OrderPrintEngine
    {
        #region 所有排(正常票和套票)
        /// <summary>
        /// 所有排(正常票和套票)
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="mSeatList">座位列表</param>
        /// <param name="seatPicAreaList">区域列表</param>
        /// <param name="mPriceList">价格列表</param>
        /// <param name="mSalePolicyList">销售渠道列表</param>
        /// <param name="mTb_PrjPlayFaceList">票面广告列表</param>
        /// <param name="prjPlayMode">场次信息</param>
        /// <param name="venueMode">场馆信息</param>
        /// <param name="tb_SysOrganList">组织机构列表</param>
        /// <param name="tb_SysBaseCodeList">基码列表</param>
        /// <param name="printUser">出票人</param>
        /// <param name="userPrinters">打印机列表</param>
        /// <returns>是否打印成功</returns>
        public static bool PrintByRows(Tb_Order order, List<Tb_PrjPlaySeatPicAreaSeat> mSeatList, List<Tb_PrjPlaySeatPicArea> seatPicAreaList, List<Tb_PrjPlayPrice> mPriceList, List<Tb_PrjPlaySalePolicy> mSalePolicyList, List<Tb_PrjPlayFace> mTb_PrjPlayFaceList, Tb_PrjPlay prjPlayMode, Tb_Venue venueMode,
            List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, UserPrinters userPrinters, List<PrinterModel> clientTicketPrinterList, Action<string, int, int> PringProgress, Action<string, string> rfidMsg, bool isChangeAreaStopPrint, out string comment)
        {
            // The flag is raised before any work and cleared just before the single return at the
            // end; every early exit from the ticket loop is a break, so the clearing line is still
            // reached.
            IsIniRfidThreadRuning = true;
            comment = "";
            List<int> checkErrorOrderItemId = new List<int>();
            List<int> checkReOrderItemId = new List<int>();
            bool printResult = true;
            int printFailCount = 0;
            // The total used in the progress text counts every order item, including any that are
            // skipped or cancelled.
            int totalCount = order.OrderItemList.Count;
            int printedCount = 0;
            // Progress text has the form "printed/total", for example "3/10" after the third
            // ticket of ten.
            string strOldAreaID = "0/" + totalCount.ToString();
            // These flags live outside the ticket loop, so a print mark that the switch below does
            // not handle keeps the values from the previous ticket.
            bool isPrintBarCode = false, isPrintRfId = false, isDoAction = true;
            List<Tb_OrderItem> orderItemList = new List<Tb_OrderItem>();
            // This 1-based print number is stamped on each ticket and advances only after a ticket
            // finishes its whole cycle, so a reprint of the same ticket keeps its number.
            int countPrintNo = 1;
            // Tickets without seats are printed in the order's own item order; seated tickets are
            // reordered by seat position below.
            if (prjPlayMode.F_IsNoSeat == true)
                orderItemList = order.OrderItemList;
            else
            {
                bool isNotExistSameRow = true;//是否不存在相同排
                // Groups seats by (row, column), ordered by row and then column. Each group is one
                // distinct position, and rowid is simply the row F_Y.
                var rowSeatList = mSeatList.GroupBy(c => new { rowid = c.F_Y, y = c.F_Y, x = c.F_X }).OrderBy(t => t.Key.y).ThenBy(t => t.Key.x).Select(groupedTabble => new { rowid = groupedTabble.Key.rowid, y = groupedTabble.Key.y, x = groupedTabble.Key.x, count = groupedTabble.Count() });
                // For each row, count is the number of distinct column positions in that row,
                // across all areas.
                var rowList = rowSeatList.GroupBy(r => new { r.rowid }).Select(groupedTable => new { rowid = groupedTable.Key.rowid, count = groupedTable.Count() });
                foreach (var row in rowList)
                {
                    // A row holding more than one distinct column switches to row-first ordering.
                    if (row.count > 1)
                    {
                        isNotExistSameRow = false;
                        break;
                    }
                }
                // When every row has only one column position, all seats are sorted area first.
                // For example, area 1 row 5 prints before area 2 row 1.
                if (isNotExistSameRow)
                {
                    // Ties on area, row and column are broken by seat id, so the order is fully
                    // determined.
                    List<Tb_PrjPlaySeatPicAreaSeat> mTbList = mSeatList.OrderBy(c => c.F_PrjPlaySeatPicAreaId).ThenBy(c => c.F_Y).ThenBy(c => c.F_X).ThenBy(c => c.F_Id).ToList();
                    foreach (Tb_PrjPlaySeatPicAreaSeat s in mTbList)
                    {
                        // Find returns the first order item whose seat id matches this seat, and
                        // that result is added as is.
                        Tb_OrderItem oitem = order.OrderItemList.Find(c => c.F_PrjPlaySeatId == s.F_Id);
                        orderItemList.Add(oitem);
                    }
                }
                else
                {
                    // Rows are visited in the row order produced above, and within a row seats are
                    // sorted by area, column and id. For example, area 2 row 1 prints before area
                    // 1 row 2.
                    foreach (var row in rowList)
                    {
                        List<Tb_PrjPlaySeatPicAreaSeat> mTbList = mSeatList.Where(c => c.F_Y == row.rowid).OrderBy(c => c.F_PrjPlaySeatPicAreaId).ThenBy(c => c.F_Y).ThenBy(c => c.F_X).ThenBy(c => c.F_Id).ToList();
                        foreach (Tb_PrjPlaySeatPicAreaSeat s in mTbList)
                        {
                            Tb_OrderItem oitem = order.OrderItemList.Find(c => c.F_PrjPlaySeatId == s.F_Id);
                            orderItemList.Add(oitem);
                        }
                    }
                }
            }
            // These candidate base codes are looked up per ticket by the sale policy's RFID type
            // and passed to Print.
            List<Tb_SysBaseCode> printRFIDSysBaseCodeList = tb_SysBaseCodeList.FindAll(l => l.F_PId == 67);
            // Once any ticket's policy uses M1, UHF or Both, this becomes true and is never reset,
            // so the reader close-down and summary at the end depend on it.
            bool isFirstPrint = false;
            // The printer is chosen only before the first Print call, which sets this flag whether
            // or not the print succeeds.
            bool isPrinterSelected = false;
            // Stays true until the first ticket prints successfully. It controls both the one-time
            // paper position dialog and the one-second wait before chip writing.
            bool isFirstDialog = true;
            // Once set, chip/QR checking after each print stays on for the rest of the order.
            bool isReCheckRfid = false;
            #region 提交打印日志保存信息
            // Reset after each ticket, so the one-second wait before chip writing is measured from
            // the end of the previous ticket.
            DateTime startTime = DateTime.Now;
            // Reset after the paper position dialog, so the elapsed time in the debug log leaves
            // out the time spent in that dialog.
            DateTime startlogTime = DateTime.Now;
            StringBuilder checkRfidlog = new StringBuilder();
            // The last reserve id, description and area are remembered only when
            // isChangeAreaStopPrint is set, to detect a change between consecutive tickets.
            int lastReservedId = 0;
            string lastAreaDesc = string.Empty;
            int lastAreaId = 0;
            bool isStopPrint = false;
            #endregion
            // For seatless plays this stays an empty instance, so seat fields passed on or read
            // below are default values.
            Tb_PrjPlaySeatPicAreaSeat seat = new Tb_PrjPlaySeatPicAreaSeat();
            foreach (var oitem in orderItemList)
            {
                //开始出票
                bool printSuccessFlag = false;
                bool isPrintRfIdSuccess = true;
                bool isPrintRfIdReSuccess = false;
                Tb_PrjPlaySeatPicArea seatPicArea = new Tb_PrjPlaySeatPicArea();
                if (prjPlayMode.F_IsNoSeat == false)
                {
                    seatPicArea = seatPicAreaList.Find(c => c.F_Id == oitem.F_PrjPlaySeatPicAreaId);
                    seat = mSeatList.Find(c => c.F_Id == oitem.F_PrjPlaySeatId);
                    // From the second ticket on, a change in reserve id, seat description or area
                    // relative to the previous ticket pauses the run with an OK prompt before this
                    // ticket prints.
                    if (isChangeAreaStopPrint)
                    {
                        if (countPrintNo > 1)
                        {
                            if (lastReservedId != seat.F_ReserveId || lastAreaDesc != seat.F_Desc || lastAreaId != seat.F_PrjPlaySeatPicAreaId)
                            {
                                isStopPrint = true;
                            }
                        }
                        lastReservedId = seat.F_ReserveId;
                        lastAreaDesc = seat.F_Desc;
                        lastAreaId = seat.F_PrjPlaySeatPicAreaId;
                    }
                    // The pause only waits for OK. The flag is cleared at once so the later stop
                    // checks do not treat the pause as a cancel.
                    if (isStopPrint)
                    {
                        MessageBox.Show("打印预留类型、分区切换提示，点击“确定”继续后续打印。", "打印提示", MessageBoxButtons.OK);
                        isStopPrint = false;
                    }
                }

                Tb_PrjPlayPrice priceMode = mPriceList.Find(c => c.F_PriceGradeId == oitem.F_PriceId);
                // Looks for the client printer whose control type matches the user's setting. If
                // there is none, the name stays empty and PrinterA is used below.
                PrinterModel printModel = clientTicketPrinterList.Find(m => m.PrinterCtrlType == userPrinters.PrinterCtrlType);
                string printName = "";
                if (printModel != null)
                {
                    printName = printModel.PrinterName;
                }
                // The policy found by id is passed to the Tb_PrjPlaySalePolicy constructor, and
                // the ticket's print mark and RFID type are read from the result.
                Tb_PrjPlaySalePolicy salePolicyMode = new Tb_PrjPlaySalePolicy(mSalePolicyList.Find(c => c.F_Id == oitem.F_SalePolicyId));
                Tb_PrjPlayFace printModelExtendMode = mTb_PrjPlayFaceList.Find(c => c.F_Id == oitem.F_PrjPlayFaceId);
                oitem.OrderPrintNo = countPrintNo;
                Tb_SysBaseCode printRfidType = printRFIDSysBaseCodeList.Find(l => l.F_Id == salePolicyMode.F_PrintRFIDTypeId);

                // NoPrint clears both the barcode and RFID flags, PrintAll sets both, and
                // PrintOnlyBarcode sets only the barcode flag.
                switch (salePolicyMode.F_PrintMarkId)
                {
                    case (int)Ticket.Utils.PrintMark.NoPrint:
                        isPrintBarCode = false;
                        isPrintRfId = false;
                        break;
                    case (int)Ticket.Utils.PrintMark.PrintAll:
                        isPrintBarCode = true;
                        isPrintRfId = true;
                        break;
                    case (int)Ticket.Utils.PrintMark.PrintOnlyBarcode:
                        isPrintBarCode = true;
                        isPrintRfId = false;
                        break;
                }
                if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD ||
                    salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both)
                {
                    isFirstPrint = true;
                }
                if (isFirstPrint)
                {
                    // The paper position dialog is offered only until the first ticket prints
                    // successfully, only when the card engine asks for it, and only for RFID
                    // policies.
                    if (isFirstDialog && cardEngine.IsNeedDialogValidPrinter)
                    {
                        if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                            salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD ||
                            salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both)
                        {
                            string msgString = "";
                            string dialogMsgString = "";
                            // The dialog's log text goes into the run log. A false result cancels
                            // the whole run: the caller gets "checkprintjobs" through rfidMsg and
                            // a cancel comment, and the loop ends before any printing.
                            bool isDialogResult = DialogPrintPositionPaper(seat, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, out msgString, out dialogMsgString);
                            checkRfidlog.AppendLine(dialogMsgString);
                            startlogTime = DateTime.Now;
                            if (isDialogResult == false)
                            {
                                rfidMsg("checkprintjobs",msgString);
                                isStopPrint = true;
                                comment ="取消打印";
                                printResult = false;
                                break;
                            }
                        }
                    }
                }
                // One pass of this loop is one complete attempt at the ticket. It repeats only
                // while a reprint has been requested for the same ticket.
                do
                {
                    // Policies with no chip to write skip the writing stage, so this default of
                    // true lets them go straight to Print.
                    isPrintRfIdSuccess = true;
                    // M1 and UHF chips are written before the paper ticket is printed. Both is
                    // written afterwards, further below.
                    if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.MIFARE_M1 ||
                        salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.UHF_CARD)
                    {
                        // After the first successful print, and before checking mode is on, chip
                        // writing waits until one second has passed since the previous ticket. For
                        // example, if 300 ms have passed it sleeps 700 ms.
                        TimeSpan dt = DateTime.Now - startTime;
                        if (isFirstDialog == false && isReCheckRfid == false && dt.TotalMilliseconds < 1000)//第一次读普通RFID安检码
                        {
                            System.Threading.Thread.Sleep(1000 - Convert.ToInt32(dt.TotalMilliseconds));//先等一秒后读取GenQrEncrytP1发放的安检码，发放安检码打印机需要时间
                        }
                        isFirstPrint = true;
                        // Falls back to PrinterA when no client printer matched. printM stays null
                        // when no entry in PrinterList has that name.
                        if (!isPrinterSelected)
                        {
                            PrinterModel printM = null;
                            if (printName.Trim().Length == 0)
                            {
                                printName = userPrinters.PrinterA;
                            }
                            foreach (var item in userPrinters.PrinterList)
                            {
                                if (item.PrinterName == printName)
                                {
                                    printM = item;
                                    break;
                                }
                            }

                            printEngine.PrinterModel = printM;
                        }
                        string ms = "";
                        do
                        {
                            bool isBreakAction = false;
                            // Retries until the chip write succeeds, pausing 100 ms between tries.
                            // The log text from each attempt is added to the run log, and the out
                            // flags report a requested abort and a requested reprint.
                            isPrintRfIdSuccess = WriteTicketRFID(true, seat, oitem, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, rfidMsg, out isBreakAction, out ms, out isPrintRfIdReSuccess);
                            checkRfidlog.AppendLine(ms);
                            // An abort requested by the writer together with a failed write stops
                            // the whole run without asking.
                            if (isBreakAction == true && isPrintRfIdSuccess == false)
                            {
                                isStopPrint = true;
                                break;
                            }
                            if (isPrintRfIdSuccess == false)
                            {
                                printFailCount++;
                                // From the fourth failure on, every further failure asks whether
                                // to end the run. Answering No keeps retrying without resetting
                                // the counter, so the question comes back after the next failure.
                                if (printFailCount > 3)
                                {
                                    string tips = string.Format("打印失败次数：{0}，是否结束当前打印任务？", printFailCount);
                                    DialogResult res = MessageBox.Show(tips, "条码打印任务未完成", MessageBoxButtons.YesNo);
                                    if (res == DialogResult.Yes)
                                    {
                                        isStopPrint = true;
                                        break;
                                    }
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                        } while (isPrintRfIdSuccess == false);
                        if (isStopPrint == true)
                        {
                            break;
                        }

                    }
                    // Printing is skipped only when the M1/UHF write stage ended with a stop
                    // request.
                    if (isPrintRfIdSuccess)
                    {
                        printSuccessFlag = Print(tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, prjPlayMode, venueMode, seatPicArea, priceMode, salePolicyMode, isPrintBarCode, isPrintRfId, printRfidType, printModelExtendMode, seat, order, oitem, isDoAction, printName);
                        isPrinterSelected = true;
                        if (printSuccessFlag)
                        {
                            isFirstDialog = false;
                            // When the chip stage asked for a reprint, the print is reported as a
                            // reprint message and does not advance the printed count. Otherwise
                            // the count and progress text advance, for example to "4/10", together
                            // with the seat id.
                            if (!isPrintRfIdReSuccess)
                            {
                                printedCount++;
                                strOldAreaID = printedCount.ToString() + "/"
                                               + totalCount.ToString();
                                PringProgress(strOldAreaID, printedCount, seat.F_Id);
                            }
                            else
                                rfidMsg("false", "重打印成功");
                        }
                        else
                        {
                            printFailCount++;
                        }
                        // The failure counter is shared with the chip stages. Here, unlike in the
                        // chip retry loops, answering No resets it to zero.
                        if (printFailCount > 3)
                        {
                            string tips = string.Format("打印失败次数：{0}，是否结束当前打印任务？", printFailCount);
                            DialogResult res = MessageBox.Show(tips, "条码打印任务未完成", MessageBoxButtons.YesNo);
                            if (res == DialogResult.Yes)
                            {
                                isStopPrint = true;
                                break;
                            }
                            printFailCount = 0;
                        }
                    }
                    // Clears the reprint request from the M1/UHF stage so that only the Both stage
                    // can set it again before the check stage.
                    isPrintRfIdReSuccess = false;
                    // Both writes its chip after the paper print, following a fixed two-second
                    // pause, using the same retry and stop rules as the first stage but with false
                    // as the first argument.
                    if (salePolicyMode.F_PrintRFIDTypeId == (int)Ticket.Utils.PrintRFIDType.Both)
                    {
                        System.Threading.Thread.Sleep(2000);
                        isFirstPrint = true;
                        string ms = "";
                        do
                        {
                            bool isBreakAction = false;
                            isPrintRfIdSuccess = WriteTicketRFID(false, seat, oitem, priceMode, userPrinters, clientCheckRfidQrConfig.StopWaitSecond, rfidMsg, out isBreakAction, out ms, out isPrintRfIdReSuccess);
                            checkRfidlog.AppendLine(ms);
                            if (isBreakAction == true && isPrintRfIdSuccess == false)
                            {
                                isStopPrint = true;
                                break;
                            }
                            // A reprint request ends the retries at once, even if the write did
                            // not succeed.
                            if (isPrintRfIdReSuccess)
                            {
                                break;
                            }
                            if (isPrintRfIdSuccess == false)
                            {
                                printFailCount++;
                                if (printFailCount > 3)
                                {
                                    string tips = string.Format("打印失败次数：{0}，是否结束当前打印任务？", printFailCount);
                                    DialogResult res = MessageBox.Show(tips, "条码打印任务未完成", MessageBoxButtons.YesNo);
                                    if (res == DialogResult.Yes)
                                    {
                                        isStopPrint = true;
                                        break;
                                    }
                                }
                                System.Threading.Thread.Sleep(100);
                            }
                        } while (isPrintRfIdSuccess == false);
                        if (isStopPrint == true)
                        {
                            break;
                        }
                    }
                    // Checking turns on once an RFID order prints with a good chip write and the
                    // config enables post-print checks. It then stays on for the remaining
                    // tickets.
                    if (isFirstPrint && isPrintRfIdSuccess && clientCheckRfidQrConfig.IsPrintedCheck)
                    {
                        isReCheckRfid = true;
                    }
                    // Tickets already marked for reprint skip the check and are only recorded as
                    // reprints in the else branch.
                    if (isReCheckRfid && isPrintRfIdReSuccess == false)
                    {
                        // The seat text passed to the check is area name, two extra values, row
                        // name and seat, followed by "号". For seatless plays these fields come
                        // from empty instances.
                        string publicString = seatPicArea.F_Name + seat.F_Ex1ValueEx + seat.F_Ex2ValueEx + seat.F_RowName + seat.F_Seat + "号";
                        string checkM1log = "";
                        bool isSuccessCheckQr = false;
                        int isTryQrFailCount = 0;
                        bool isTimeOut = false;
                        bool isWaitQr = true;
                        // Up to four checks run 100 ms apart before alerting. Without
                        // IsCheckErrorStop, the check gives up on this ticket after alerting once.
                        do
                        {
                            // CheckPrintQrM1 gets the order number, ticket id, barcode, seat text
                            // and seller. The out time-out flag decides which sound and message
                            // are used on failure.
                            isTryQrFailCount++;
                            isSuccessCheckQr = CheckPrintQrM1(clientCheckRfidQrConfig, order.F_OrderNo, oitem.F_Id, oitem.F_BarCode, publicString, order.F_SaleUser, rfidMsg, out checkM1log, out isTimeOut);
                            checkRfidlog.AppendLine(checkM1log);
                            if (isSuccessCheckQr)
                            {
                                isWaitQr = false;
                                break;
                            }
                            isWaitQr = true;
                            // The failure alert comes after the fourth failed check in a row, that
                            // is, when the counter reaches 4.
                            if (isTryQrFailCount > 3)
                            {
                                if (isTimeOut)
                                {
                                    PlaySoundValidTicketFail();
                                    rfidMsg("false", "验证码校验失败");
                                }
                                else
                                {
                                    PlaySoundReadTicketFail();
                                    rfidMsg("false", "读取信息失败");
                                }
                                Application.DoEvents();//解除转换线程慢DoEvents使等待框界面放大卡顿问题
                                // With stop-on-error enabled, a failure log is written and the
                                // operator chooses to check again, skip the check or reprint the
                                // ticket.
                                if (clientCheckRfidQrConfig.IsCheckErrorStop)
                                {
                                    // Logs go under CheckLogPath, or C:\Log when that is null, in
                                    // a day folder (yyyy-MM-dd) and then an order-number folder,
                                    // each created if missing.
                                    string strCheckLogPath = clientCheckRfidQrConfig.CheckLogPath;
                                    if (strCheckLogPath == null)
                                        strCheckLogPath = @"C:\Log";
                                    if (Directory.Exists(strCheckLogPath) == false)
                                    {
                                        Directory.CreateDirectory(strCheckLogPath);
                                    }
                                    strCheckLogPath = strCheckLogPath + "\\" + System.DateTime.Now.ToString("yyyy-MM-dd");
                                    if (Directory.Exists(strCheckLogPath) == false)
                                    {
                                        Directory.CreateDirectory(strCheckLogPath);
                                    }
                                    strCheckLogPath = strCheckLogPath + "\\" + order.F_OrderNo;
                                    if (Directory.Exists(strCheckLogPath) == false)
                                    {
                                        Directory.CreateDirectory(strCheckLogPath);
                                    }
                                    checkM1log += string.Format("\r\n重新打印状态：{0}", isPrintRfIdReSuccess);
                                    checkM1log += string.Format("\r\n出票时间：{0}", DateTime.Now);
                                    // The file name starts with the check result (False here),
                                    // then order, ticket id, seller and reprint state, with a
                                    // millisecond timestamp so repeated failures do not collide.
                                    strCheckLogPath = strCheckLogPath + "\\" + string.Format(isSuccessCheckQr + "-订单号{0}-票号{1}-售票员{2}-重打印状态{3}", order.F_OrderNo, oitem.F_Id, order.F_SaleUser, isPrintRfIdReSuccess) + "---" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                                    CreateTxtFile(strCheckLogPath, checkM1log);
                                    // The dialog is built with the configured stop-wait seconds,
                                    // and the operator's choice is read from ValidFailSelect after
                                    // it closes.
                                    frmValidQrM1Fail f = new frmValidQrM1Fail(clientCheckRfidQrConfig.StopWaitSecond);
                                    DialogResult dialogf = f.ShowDialog();
                                    ValidSelect validFailSelect = f.ValidFailSelect;
                                    // Checking again resets the counter, which allows four more
                                    // attempts before the next alert.
                                    if (validFailSelect == ValidSelect.ReValid)
                                    {
                                        isTryQrFailCount = 0;
                                        isWaitQr = true;
                                        continue;
                                    }
                                    else if (validFailSelect == ValidSelect.BreakVailid)
                                    {
                                        isWaitQr = false;
                                        break;
                                    }
                                    else if (validFailSelect == ValidSelect.RePrint)
                                    {
                                        // Reprint stops waiting and sets the reprint flag, so the
                                        // enclosing loop runs the whole cycle again for this same
                                        // ticket.
                                        isWaitQr = false;
                                        isPrintRfIdReSuccess = true;
                                        rfidMsg("false", "重新打印");
                                        Application.DoEvents();//解除转换线程慢DoEvents使等待框界面放大卡顿问题
                                        break;
                                    }
                                    else
                                    {
                                        // Any choice not handled above is treated like checking
                                        // again.
                                        isTryQrFailCount = 0;
                                        isWaitQr = true;
                                        continue;
                                    }
                                }
                                else
                                {
                                    isWaitQr = false;
                                    break;
                                }
                            }
                            else
                                System.Threading.Thread.Sleep(100);
                        } while (isWaitQr == true);
                        // A failed check is recorded here and also after a reprint, so a ticket
                        // can appear in both lists and more than once across repeated cycles.
                        if (isSuccessCheckQr)
                        {
                            PlaySoundValidTicketSuccess();
                            rfidMsg("true", "芯片二维码校验通过");
                            Application.DoEvents();//解除转换线程慢DoEvents使等待框界面放大卡顿问题
                        }
                        else
                        {
                            checkErrorOrderItemId.Add(oitem.F_Id);
                        }
                        if (isPrintRfIdReSuccess)
                        {
                            checkReOrderItemId.Add(oitem.F_Id);
                        }
                        #region 写入日志
                        // A check log is written for every checked ticket, pass or fail, using the
                        // same folder layout and file naming as the failure log.
                        string strCheckLogPathw = clientCheckRfidQrConfig.CheckLogPath;
                        if (strCheckLogPathw == null)
                            strCheckLogPathw = @"C:\Log";
                        if (Directory.Exists(strCheckLogPathw) == false)
                        {
                            Directory.CreateDirectory(strCheckLogPathw);
                        }
                        strCheckLogPathw = strCheckLogPathw + "\\" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        if (Directory.Exists(strCheckLogPathw) == false)
                        {
                            Directory.CreateDirectory(strCheckLogPathw);
                        }
                        strCheckLogPathw = strCheckLogPathw + "\\" + order.F_OrderNo;
                        if (Directory.Exists(strCheckLogPathw) == false)
                        {
                            Directory.CreateDirectory(strCheckLogPathw);
                        }
                        checkM1log += string.Format("\r\n重新打印状态：{0}", isPrintRfIdReSuccess);
                        checkM1log += string.Format("\r\n出票时间：{0}", DateTime.Now);
                        strCheckLogPathw = strCheckLogPathw + "\\" + string.Format(isSuccessCheckQr + "-订单号{0}-票号{1}-售票员{2}-重打印状态{3}", order.F_OrderNo, oitem.F_Id, order.F_SaleUser, isPrintRfIdReSuccess) + "---" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                        CreateTxtFile(strCheckLogPathw, checkM1log);
                        #endregion
                    }
                    else
                    {
                        #region 写入日志
                        // A reprint requested by the Both stage is recorded and repeats the
                        // ticket. Otherwise the cycle ends here.
                        if (isPrintRfIdReSuccess)
                        {
                            checkReOrderItemId.Add(oitem.F_Id);
                        }
                        else
                            break;
                        #endregion
                    }
                } while (isPrintRfIdReSuccess);
                // Any stop request, from a chip stage, a failure prompt or the dialog, ends the
                // run and marks it cancelled and failed.
                if (isStopPrint == true)
                {
                    comment ="取消打印";
                    printResult = false;
                    break;
                }
                countPrintNo++;
                startTime = DateTime.Now;
            }
            // Any failure still counted makes the run fail, even if a later retry succeeded,
            // unless a No answer on the print prompt reset the counter.
            if (printFailCount > 0)
            {
                printResult = false;
            }
            // Both readers are closed only for orders that used RFID, and only when they exist.
            if (isFirstPrint)
            {
                if (CheckQrEngine != null)
                    CheckQrEngine.CloseCarder();
                if (CheckRfidEngine != null)
                    CheckRfidEngine.CloseCarder();
                // The counts are list entries, not distinct tickets, so a ticket reprinted twice
                // counts twice. The summary points to CheckLogPath as given, which may be null.
                if (checkErrorOrderItemId.Count > 0 || checkReOrderItemId.Count > 0)
                {
                    comment = string.Format("芯片二维码校验失败张数：{0}，失败重打印张数：{1},详情查看日志目录{2}", checkErrorOrderItemId.Count, checkReOrderItemId.Count, clientCheckRfidQrConfig.CheckLogPath);
                    checkRfidlog.AppendLine(comment);
                }
            }
            #region 写入日志
            // The order-level debug log goes into the day folder only, without an order-number
            // folder. Its name holds the order number, F_TotalCount, elapsed milliseconds and
            // finish time.
            if (isWriteDebugInfo)
            {
                // Elapsed time is measured from the run start, or from the paper position dialog
                // when it was shown.
                TimeSpan dtWriteDebugInforNow2 = DateTime.Now - startlogTime;
                checkRfidlog.AppendLine(string.Format("耗时毫秒：{0}", dtWriteDebugInforNow2.TotalMilliseconds));

                string WriteDebugInforPath2 = clientCheckRfidQrConfig.CheckLogPath;
                if (WriteDebugInforPath2 == null)
                    WriteDebugInforPath2 = @"C:\Log";
                if (Directory.Exists(WriteDebugInforPath2) == false)
                {
                    Directory.CreateDirectory(WriteDebugInforPath2);
                }
                WriteDebugInforPath2 = WriteDebugInforPath2 + "\\" + System.DateTime.Now.ToString("yyyy-MM-dd");
                if (Directory.Exists(WriteDebugInforPath2) == false)
                {
                    Directory.CreateDirectory(WriteDebugInforPath2);
                }
                WriteDebugInforPath2 = WriteDebugInforPath2 + "\\" + string.Format("订单{0}-张数{1}-耗时毫秒{2}--完成时间{3:yyyyMMddHHmmssfff}.txt", order.F_OrderNo, order.F_TotalCount, dtWriteDebugInforNow2.TotalMilliseconds, DateTime.Now);
                CreateTxtFile(WriteDebugInforPath2, checkRfidlog.ToString());
            }
            #endregion
            // Reached after normal completion and after any cancel, because every exit from the
            // ticket loop is a break.
            IsIniRfidThreadRuning = false;
            return printResult;
        }
        #endregion
        /// <summary>
        /// Calls the QR reader up to ten times in a row with no pause. qrCode holds the output of
        /// the last attempt.
        /// </summary>
        public static bool ReadCheckQR(out string qrCode, bool isErrorStop, Action<string, string> rfidMsg)
        {
            qrCode = "";
            bool issuccess = true;
            bool isqrreadcode = false;
            int count = 0;
            do
            {
                count++;
                // Once the tenth read has failed, the eleventh pass returns false without reading
                // again.
                if (count > 10)
                {
                    issuccess = false;
                    break;
                }
                isqrreadcode = CheckQrEngine.ReadQrBarCode(out qrCode, rfidMsg);
            }
            while (isqrreadcode == false);

            // Returns true as soon as any of the ten reads succeeds.
            return issuccess;
        }
        /// <summary>
        /// Same bounded loop as ReadCheckQR, but reading from the RFID check engine: up to ten
        /// attempts, and false once all of them fail.
        /// </summary>
        public static bool ReadCheckM1(out string m1Code, bool isErrorStop, Action<string, string> rfidMsg)
        {
            m1Code = "";
            bool issuccess = true;
            bool isreadcode = false;
            int count = 0;
            do
            {
                count++;
                if (count > 10)
                {
                    issuccess = false;
                    break;
                }
                // m1Code is overwritten on each attempt, so after a failure it holds whatever the
                // last read produced.
                isreadcode = CheckRfidEngine.ReadRfidBarCode(out m1Code, rfidMsg);
            }
            while (isreadcode == false);

            return issuccess;
        }
    }
}
