/*
 * Checks printed tickets by matching the QR code against the RFID (M1) chip, writes ticket
 * barcodes to chips before or after printing, and prints calibration, error and check-result
 * marks. ValidPrintQrM1 first tests the mark printer. It then repeats the core CheckPrintQrM1
 * read-and-compare until the codes match, or until retries run out and an operator dialog decides;
 * after that it prints a mark and writes a failure log file. WriteTicketRFID can first wait on the
 * ticket printer through ValidPrinterStatus and DialogPrintPositionPaper, then calls
 * WriteRFIDInfo, and routes each failure through dialogs that choose between retrying, reprinting
 * and quitting. The methods share static state of the class: the last matched QR and chip codes
 * used for repeat detection, the card engine, the print engine, the stored check configuration and
 * print templates that are loaded once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Drawing.Drawing2D;

using System.IO;
using System.Threading;
using System.Windows.Forms;

using MapDraw.Core;

using MapDraw.Tools;

using PrjPlay.Model;
using Global.Common.Model;
using Venue.Model;
using Ticket.Model;
using Order.Model;
using PrjPlay.Utils;

using CYVOTOR.IDCardReader.Utils;
using AlvaTor.BarCode;
using System.Diagnostics;
using PrintedRfidQRCheck;
using Order.Utils.DialogForm;

namespace Order.Utils
{
    /// <summary>
    /// 门票打印引擎
    /// </summary>
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// 校验芯片二维码是否有效
        /// </summary>
        /// <param name="sourceM1Code"></param>
        /// <param name="isReadM1"></param>
        /// <param name="checkRfidQrConfig"></param>
        /// <param name="rfidMsg"></param>
        /// <param name="outBarCode"></param>
        /// <param name="comment"></param>
        /// <param name="isValidTicketInfoFail"></param>
        /// <returns></returns>
        public static bool CheckPrintQrM1(string sourceM1Code, bool isReadM1, CheckRfidQrConfig checkRfidQrConfig, Action<string, string> rfidMsg, out string outBarCode, out string comment, out bool isValidTicketInfoFail)
        {
            // result starts false, so every path other than an exact match of both codes returns
            // false.
            bool result = false;
            outBarCode = "";
            comment = "";
            isValidTicketInfoFail = false;
            StringBuilder sbComment = new StringBuilder();
            // The passed configuration is stored in the shared ClientCheckRfidQrConfig, which
            // PrintRfidValid later reads for its printer, mark setting and templates, so this call
            // has to come before a check mark is printed.
            ClientCheckRfidQrConfig = checkRfidQrConfig;
            string qrCode = "";
            string m1Code = "";
            // Both read flags start true so that a skipped read does not by itself count as a
            // failure; each branch below sets them before the comparison.
            bool isReadQr = true;
            bool isReadM1Result = true;

            Stopwatch sConsoleSw = new Stopwatch();
            // Order value 1 reads the QR code first and the chip second; any other value reads the
            // chip first. In either order the second read is skipped and marked failed when the
            // first one fails, so a failed first read never waits on the second device.
            switch (checkRfidQrConfig.CheckRfidQrCheckOrder)
            {                
                case 1:
                    //先QR后M1
                    sConsoleSw.Reset();
                    sConsoleSw.Start();
                    // IsCheckErrorStop and rfidMsg are handed to the reader; the elapsed time,
                    // state and content of the read are logged into the comment whatever the
                    // outcome.
                    isReadQr = ReadCheckQR(out qrCode, checkRfidQrConfig.IsCheckErrorStop, rfidMsg);
                    sConsoleSw.Stop();
                    sbComment.AppendLine(string.Format("验证读取QR，耗时毫秒：{0},状态：{1},内容：{2},时间：{3:yyyy-MM-dd HH:mm:ss:fff}", sConsoleSw.ElapsedMilliseconds, isReadQr, qrCode, DateTime.Now));
                    if (isReadQr)
                    {
                        if (isReadM1)
                        {
                            sConsoleSw.Reset();
                            sConsoleSw.Start();
                            isReadM1Result = ReadCheckM1(out m1Code, checkRfidQrConfig.IsCheckErrorStop, rfidMsg);
                            sConsoleSw.Stop();
                            sbComment.AppendLine(string.Format("验证读取M1，耗时毫秒：{0},状态：{1},内容：{2},时间：{3:yyyy-MM-dd HH:mm:ss:fff}", sConsoleSw.ElapsedMilliseconds, isReadM1Result, m1Code, DateTime.Now));
                        }
                        else
                        {
                            // When the chip is not to be read, the caller's barcode takes the
                            // place of the chip content and counts as a good read; it is later
                            // compared as it is, without the base conversion applied to real chip
                            // content.
                            m1Code = sourceM1Code;
                            isReadM1Result = true;
                            sbComment.AppendLine(string.Format("验证使用SourceM1Count，时间：{0:yyyy-MM-dd HH:mm:ss:fff}", DateTime.Now));
                        }
                    }
                    else
                    {
                        isReadM1Result = false;
                    }
                    break;
                default:
                    //先M1后QR
                    if (isReadM1)
                    {
                        sConsoleSw.Reset();
                        sConsoleSw.Start();
                        isReadM1Result = ReadCheckM1(out m1Code, checkRfidQrConfig.IsCheckErrorStop, rfidMsg);
                        sConsoleSw.Stop();
                        sbComment.AppendLine(string.Format("验证读取M1，耗时毫秒：{0},状态：{1},内容：{2},时间：{3:yyyy-MM-dd HH:mm:ss:fff}", sConsoleSw.ElapsedMilliseconds, isReadM1Result, m1Code, DateTime.Now));
                    }
                    else
                    {
                        m1Code = sourceM1Code;
                        isReadM1Result = true;
                        sbComment.AppendLine(string.Format("验证使用SourceM1Count，时间：{0:yyyy-MM-dd HH:mm:ss:fff}", DateTime.Now));
                    }

                    if (isReadM1Result)
                    {
                        sConsoleSw.Reset();
                        sConsoleSw.Start();
                        isReadQr = ReadCheckQR(out qrCode, checkRfidQrConfig.IsCheckErrorStop, rfidMsg);
                        sConsoleSw.Stop();
                        sbComment.AppendLine(string.Format("验证读取QR，耗时毫秒：{0},状态：{1},内容：{2},时间：{3:yyyy-MM-dd HH:mm:ss:fff}", sConsoleSw.ElapsedMilliseconds, isReadQr, qrCode, DateTime.Now));
                    }
                    else
                    {
                        isReadQr = false;
                    }

                    break;
            }

            

            // qrContryNo ends up holding the ticket code taken from the QR text, and qrBarCode the
            // code taken from the chip; the two must be equal for a match.
            string qrContryNo = "";//国别编号
            string qrBarCode = "";//门票号
            // The repeat flag is cleared on every call, so it only ever reports on the current
            // successful match.
            isLastValidCode = false;
            if (isReadQr && isReadM1Result)
            {
                // Only QR text with exactly one '?' is split: for "abc?00000000000012345" the part
                // after it, "00000000000012345", is used, while text with no '?' or with several
                // is compared whole.
                string[] splitQr = qrCode.Split('?');
                if (splitQr.Length == 2)
                {
                    qrContryNo = splitQr[1];
                }
                else
                {
                    qrContryNo = qrCode;
                }
                if (isReadM1)
                {
                    // Chip content goes through GetBase10 and is left-padded with zeros to 17
                    // characters, so a value of 12345 becomes "00000000000012345" before it is
                    // compared with the QR part.
                    qrBarCode = Ticket.Utils.StringUtil.GetBase10(m1Code).ToString().PadLeft(17, '0');
                }
                else
                {
                    qrBarCode = m1Code;
                }

                //匹配成功后，判断是否上一次匹配成功
                if (qrContryNo == qrBarCode)
                {
                    result = true;
                    outBarCode = qrBarCode;

                    // A match equal to the previous successful match sets isLastValidCode, which
                    // callers treat as the same ticket checked twice; a different match replaces
                    // the stored pair instead. Failed matches leave the stored pair untouched.
                    if (qrContryNo == lastValidQrCode && qrBarCode == lastValidM1Code)
                    {
                        isLastValidCode = true;
                    }
                    else
                    {
                        isLastValidCode = false;
                        lastValidQrCode = qrContryNo;
                        lastValidM1Code = qrBarCode;
                    }
                }
                else
                {
                    result = false;
                }

                // A mismatch where both raw reads returned content is flagged as invalid ticket
                // data, apart from a read that returned nothing, so callers can pick a different
                // sound and message.
                if (!result && qrCode.Length > 0 && m1Code.Length>0)
                {
                    isValidTicketInfoFail = true;
                }

            }
            else
            {
                // This branch records which device failed; qrContryNo and qrBarCode stay empty
                // here.
                sbComment.AppendLine(string.Format("读取qr或芯片失败，芯片:{0}，QR:{1}", isReadM1Result,isReadQr));
            }
            sbComment.AppendLine(string.Format("验证状态：{0}", result));
            if (result)
            {
                // Only the first eight characters of the matched code are logged as the ticket
                // number, the same prefix that ValidPrintQrM1 and PrintRfidValid take as the order
                // item id.
                sbComment.AppendLine(string.Format("票号：{0}", qrContryNo.Substring(0, 8)));
            }
            else
            {
                // On failure both raw reads and both derived codes are logged, so a mismatch can
                // be seen side by side.
                sbComment.AppendLine(string.Format("读取二维码：{0}", qrCode));
                sbComment.AppendLine(string.Format("读取芯片：{0}", m1Code));
                sbComment.AppendLine(string.Format("读取二维码解码：{0}", qrContryNo));
                sbComment.AppendLine(string.Format("读取芯片：{0}", qrBarCode));
            }

            comment = sbComment.ToString();
            return result;
        }

        /// <summary>
        /// 校验芯片二维码是否有效
        /// </summary>
        /// <param name="checkRfidQrConfig"></param>
        /// <param name="validUser"></param>
        /// <param name="validCount"></param>
        /// <param name="rfidMsg"></param>
        /// <param name="isExit"></param>
        /// <param name="outBarCode"></param>
        /// <param name="outValidComment"></param>
        /// <param name="outIsLastTicket"></param>
        /// <param name="outIsPrinterReadly"></param>
        /// <param name="isValidTicketInfoFail"></param>
        /// <returns></returns>
        public static bool ValidPrintQrM1(CheckRfidQrConfig checkRfidQrConfig, string validUser, int validCount, Action<string, string> rfidMsg, out bool isExit, out string outBarCode, out string outValidComment, out bool outIsLastTicket, out bool outIsPrinterReadly, out bool isValidTicketInfoFail)
        {
            // Defaults assume a ready printer and no result, so an early return leaves only
            // outIsPrinterReadly and outValidComment meaningful.
            isExit = false;
            outBarCode = "";
            outValidComment = "";
            outIsLastTicket = false;
            outIsPrinterReadly = true;
            isValidTicketInfoFail = false;
            bool rfidValidResult = false;
            int checkCount = 0;
            bool isCheckQuit = true;
            bool isNeedCheck = true;

            string printerComment = "";
            // The mark printer named in the passed configuration is checked once before any
            // reading; if it is not ready the method returns false at once, with no read, no mark
            // and no failure log.
            TicketPrintEngine printEngine = new TicketPrintEngine();
            bool isPrinterReadly = printEngine.ValidPrinterStatus(checkRfidQrConfig.CheckMarkPrinter.PrinterName, out printerComment);
            if (!isPrinterReadly)
            {
                outIsPrinterReadly = false;
                outValidComment = printerComment;
                return false;
            }

            do
            {//验证循环
                // checkCount counts failed attempts since the last reset. With validCount 3,
                // attempts one to four run with 100 ms pauses between them, and the operator
                // dialog opens after the fourth failure.
                checkCount++;

                // Each attempt reads the chip itself (isReadM1 true, empty source code) and passes
                // clientCheckRfidQrConfig, not the checkRfidQrConfig parameter.
                rfidValidResult = CheckPrintQrM1("", true, clientCheckRfidQrConfig, rfidMsg, out outBarCode, out outValidComment, out isValidTicketInfoFail);
                if (rfidValidResult)
                {//成功
                    // A match ends the loop. If it equals the previous match, a repeat sound and
                    // message follow and no mark is printed below.
                    PlaySoundValidTicketSuccess();
                    isCheckQuit = false;
                    isNeedCheck = true;
                    outIsLastTicket = isLastValidCode;
                    if (outIsLastTicket)
                    {
                        PlaySoundValidRepeatTicket();
                        rfidMsg("false", "上一次验证重复票");
                    }
                    break;
                }
                isCheckQuit = true;
                if (checkCount > validCount)
                {
                    // The sound and message tell a mismatch of readable data apart from a read
                    // that failed outright.
                    if (isValidTicketInfoFail)
                    {
                        PlaySoundValidTicketFail();
                        rfidMsg("false", "验证码校验失败");
                    }
                    else
                    {
                        PlaySoundReadTicketFail();
                        rfidMsg("false", "读取信息失败");
                    }
                    // DoEvents lets the message reach the screen before the modal dialog blocks
                    // the thread.
                    Application.DoEvents();
                    Order.Utils.DialogForm.frmValidQrM1Fail frm = new Order.Utils.DialogForm.frmValidQrM1Fail(clientCheckRfidQrConfig.StopWaitSecond, clientCheckRfidQrConfig.IsCheckErrorStop,false);
                    
                    DialogResult result = frm.ShowDialog();

                    Order.Utils.DialogForm.ValidSelect validFailSelect = frm.ValidFailSelect;

                    // ReValid, and any choice not listed below, restarts the count, so the next
                    // round gets the full validCount retries before the dialog opens again.
                    if (validFailSelect == DialogForm.ValidSelect.ReValid)
                    {//强制重新读取验证
                        checkCount = 0;
                        isCheckQuit = true;
                        isNeedCheck = false;
                    }
                    else if (validFailSelect == DialogForm.ValidSelect.BreakVailid)
                    {//强制验证通过
                        // This choice and the next two end the loop with rfidValidResult still
                        // false; only ExitValid also sets isExit, which stops the mark printing
                        // below.
                        isCheckQuit = false;
                        isNeedCheck = true;
                        break;
                    }
                    else if (validFailSelect == DialogForm.ValidSelect.RePrint)
                    {//修改补票原因补打下一个座票
                        isCheckQuit = false;
                        isNeedCheck = true;
                        break;
                    }
                    else if (validFailSelect == DialogForm.ValidSelect.ExitValid)
                    {//强制退出验证
                        isCheckQuit = false;
                        isNeedCheck = true;
                        isExit = true;
                        break;
                    }
                    else
                    {
                        checkCount = 0;
                        isCheckQuit = true;
                        isNeedCheck = false;
                    }
                }
                else
                {
                    Thread.Sleep(100);
                }
            } while (isCheckQuit);//验证循环

            // A mark is printed for a new match (success template) and for the forced-pass or
            // reprint choices (fail template, since rfidValidResult is false); it is skipped on
            // exit and on a repeated match.
            if (isNeedCheck && !isExit && !outIsLastTicket)
            {

                PrintRfidValid(rfidValidResult, outBarCode);
            }
            // Every failed check writes a text log, whichever choice the operator made.
            if (!rfidValidResult)
            {
                string F_OrderItemId = "";
                // The first eight characters of the barcode give the ticket number in the log;
                // shorter codes leave it empty.
                if (outBarCode.Length > 8)
                {
                    F_OrderItemId = outBarCode.Substring(0, 8);
                }
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendLine(string.Format("验证状态：{0}", rfidValidResult));
                sbLog.AppendLine(string.Format("票号：{0}", F_OrderItemId));
                sbLog.AppendLine(string.Format("二维码：{0}", outBarCode));
                sbLog.AppendLine(outValidComment);
                sbLog.AppendLine(string.Format("验证时间：{0}", DateTime.Now));

                // The log path is CheckLogPath, then a folder named by the current day in
                // yyyy-MM-dd form, then the fixed failure-record folder, each created when it does
                // not exist.
                string checkErrLog = clientCheckRfidQrConfig.CheckLogPath;
                if (!Directory.Exists(checkErrLog))
                {
                    Directory.CreateDirectory(checkErrLog);
                }
                checkErrLog += "\\" + DateTime.Now.ToString("yyyy-MM-dd");
                if (!Directory.Exists(checkErrLog))
                {
                    Directory.CreateDirectory(checkErrLog);
                }
                checkErrLog += "\\验证失败记录";
                if (!Directory.Exists(checkErrLog))
                {
                    Directory.CreateDirectory(checkErrLog);
                }
                // The file name joins the result, the ticket number, the checking user and a
                // millisecond timestamp, so two failures within one second still get separate
                // files.
                checkErrLog += "\\" + string.Format(rfidValidResult.ToString() + "-票号{0}-核验人{1}", F_OrderItemId, validUser) + "---" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                CreateTxtFile(checkErrLog, sbLog.ToString());
            }
            return rfidValidResult;
        }

        /// <summary>
        /// 校验芯片二维码是否有效
        /// </summary>
        /// <param name="checkRfidQrConfig"></param>
        /// <param name="F_OrderNo"></param>
        /// <param name="F_OrderItemId"></param>
        /// <param name="OrderItemBarCode"></param>
        /// <param name="seatInfo"></param>
        /// <param name="F_SaleUser"></param>
        /// <param name="rfidMsg"></param>
        /// <param name="outComment"></param>
        /// <param name="isValidTicketInfoFail"></param>
        /// <returns></returns>
        public static bool CheckPrintQrM1(CheckRfidQrConfig checkRfidQrConfig, string F_OrderNo, int F_OrderItemId, string OrderItemBarCode, string seatInfo, string F_SaleUser, Action<string,string> rfidMsg, out string outComment, out bool isValidTicketInfoFail)
        {
            // Delegates to the core check with the order item's barcode as the chip content and no
            // chip read, then adds the order number, item id and seat to the comment.
            bool isCheckSucess = false;
            outComment = "";
            isValidTicketInfoFail = false;

            string itemCode = "";
            string viltComment = "";
            // Because isReadM1 is false, the core check compares the decoded QR text directly with
            // OrderItemBarCode and returns that code as itemCode on a match.
            bool isCheck = CheckPrintQrM1(OrderItemBarCode, false, checkRfidQrConfig, rfidMsg, out itemCode,out viltComment, out isValidTicketInfoFail);
            StringBuilder sbComment = new StringBuilder();
            sbComment.AppendLine(string.Format("订单号：{0}", F_OrderNo));
            sbComment.AppendLine(string.Format("票号：{0}", F_OrderItemId));
            sbComment.AppendLine(string.Format("座位：{0}", seatInfo));
            if (isCheck)
            {
                // Success needs both the core match and this equality. PadLeft leaves a barcode of
                // 17 or more characters unchanged, while a shorter one gains leading zeros before
                // it is compared with itemCode.
                if (OrderItemBarCode.PadLeft(17, '0') == itemCode)
                {
                    isCheckSucess = true;
                    sbComment.AppendLine(viltComment);
                }
                else
                {
                    isCheckSucess = false;
                    sbComment.AppendLine(string.Format("输入码：{0}", OrderItemBarCode));
                    sbComment.AppendLine(string.Format("读取码：{0}", itemCode));

                    sbComment.AppendLine(viltComment);
                }
            }
            else
            {
                // On either kind of failure the input and read codes are logged ahead of the core
                // comment.
                isCheckSucess = false;
                sbComment.AppendLine(string.Format("输入码：{0}", OrderItemBarCode));
                sbComment.AppendLine(string.Format("读取码：{0}", itemCode));
                sbComment.AppendLine(viltComment);
            }
            outComment = sbComment.ToString();
            return isCheckSucess;
        }
        /// <summary>
        /// 校验打票机状态
        /// </summary>
        /// <param name="validWaitSecond"></param>
        /// <param name="rfidMsg"></param>
        /// <param name="printerComment"></param>
        /// <returns></returns>
        private static bool ValidPrinterStatus(int validWaitSecond,Action<string, string> rfidMsg, out string printerComment,out bool isNeedRePositionPrinter,out string log)
        {
            // Polls the shared print engine every 100 ms until it reports ready with a status
            // other than printing or buffer not empty, or until the operator dismisses the wait
            // dialog.
            int outTimeSecond = 10;//打印机状态查询，超过X秒弹框警告
            int printerPrintingCount = 0;//打印机状态查询连续非准备状态次数，
            bool validSucess = false;
            printerComment = "";
            log = "";
            isNeedRePositionPrinter = false;
            StringBuilder stringBuilder = new StringBuilder();
            DateTime sTime = DateTime.Now;
            stringBuilder.AppendLine(string.Format("写RFID前校验开始时间：{0:yyyy-MM-dd HH:mm:ss:fff}", sTime));
            do
            {
                bool isReadlyPrinter = printEngine.ValidPrinterStatus(out printerComment);
                TimeSpan tSpan = DateTime.Now - sTime;
                stringBuilder.AppendLine(string.Format("查询时间：{0:yyyy-MM-dd HH:mm:ss:fff},状态：{1},描述:{2}，耗时毫秒：{3}", DateTime.Now, isReadlyPrinter, printerComment, tSpan.TotalMilliseconds));
                if (isReadlyPrinter && printerComment!="打印中" && printerComment != "缓冲非空")
                {
                    rfidMsg("printer", printerComment);
                    validSucess = true;
                    break;
                }
                else
                {
                    // The wait dialog needs more than 10 non-ready polls and more than 5 seconds
                    // since the start. The counter stops rising once past 10, so the dialog opens
                    // on the first poll after 5 seconds; after an OK it takes another 11 polls, a
                    // second or more, to open again.
                    if (printerPrintingCount > outTimeSecond && tSpan.TotalSeconds > 5)
                    {
                        rfidMsg("printer", printerComment);
                        DialogForm.frmWaitPrinterTaskComplete frm = new DialogForm.frmWaitPrinterTaskComplete(printerComment, validWaitSecond);
                        DialogResult result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            printerPrintingCount = 0;
                        }
                        else
                        {
                            // Any dialog result other than OK leaves the loop with validSucess
                            // false, which WriteTicketRFID treats as a printer failure.
                            break;
                        }
                    }
                    else
                    {
                        printerPrintingCount++;
                    }
                }
                // A non-ready poll whose status is neither printing nor buffer not empty asks the
                // caller for a paper calibration; a ready poll never gets here because the loop
                // has already ended. Once set, the flag stays true for the call.
                if ( printerComment != "打印中" && printerComment != "缓冲非空")
                {
                    isNeedRePositionPrinter = true;
                }
                System.Threading.Thread.Sleep(100);
            } while (!validSucess);
            // The log holds the start time and every poll with its status, description and elapsed
            // time.
            log = stringBuilder.ToString();
            return validSucess;
        }
        /// <summary>
        /// 弹出格式化
        /// </summary>
        /// <param name="mSeat"></param>
        /// <param name="priceMode"></param>
        /// <param name="userPrinters"></param>
        /// <param name="validWaitSecond"></param>
        /// <param name="printerComment"></param>
        /// <returns></returns>
        private static bool DialogPrintPositionPaper(Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_PrjPlayPrice priceMode, UserPrinters userPrinters,  
            int validWaitSecond,out string printerComment,out string log)
        {
            // The operator is asked first; No returns true with an empty log, so the write goes
            // ahead without calibration.
            bool result = false;
            printerComment = "";
            log = "";
            int outTimeSecond = 10;
            int printerPrintingCount = 0;
            DialogResult resultDialog = MessageBox.Show("是否需要打票机走纸校准定位？", "打票机校准提示", MessageBoxButtons.YesNo);
            if (resultDialog == DialogResult.Yes)
            {
                StringBuilder stringBuilder = new StringBuilder();
                DateTime sTime = DateTime.Now;
                stringBuilder.AppendLine(string.Format("打印机定位纸开始时间：{0:yyyy-MM-dd HH:mm:ss:fff}", sTime));
                // The calibration page is sent first, and the printer is then polled as in
                // ValidPrinterStatus until the job has cleared.
                PrintPositionPaper(mSeat, priceMode, userPrinters);

                do
                {
                    bool isReadlyPrinter = printEngine.ValidPrinterStatus(out printerComment);
                    TimeSpan tSpan = DateTime.Now - sTime;
                    stringBuilder.AppendLine(string.Format("查询时间：{0:yyyy-MM-dd HH:mm:ss:fff},状态：{1},描述:{2},总耗时毫秒：{3}", DateTime.Now, isReadlyPrinter, printerComment, tSpan.TotalMilliseconds));
                    if (isReadlyPrinter && printerComment != "打印中" && printerComment != "缓冲非空" )
                    {
                        result = true;
                        break;
                    }
                    else
                    {
                        // Same dialog rule as ValidPrinterStatus: more than 10 non-ready polls and
                        // more than 5 seconds elapsed; a result other than OK ends the wait with
                        // result false.
                        if (printerPrintingCount > outTimeSecond && tSpan.TotalSeconds > 5)
                        {
                            DialogForm.frmWaitPrinterTaskComplete frm = new DialogForm.frmWaitPrinterTaskComplete(printerComment, validWaitSecond);
                            DialogResult dResult = frm.ShowDialog();
                            if (dResult == DialogResult.OK)
                            {
                                printerPrintingCount = 0;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            printerPrintingCount++;
                        }
                    }
                    System.Threading.Thread.Sleep(100);
                } while (!result);

                TimeSpan ySpan = DateTime.Now - sTime;
                // The calibration step always lasts at least 2000 ms, including after a cancelled
                // wait: if polling ended after 1200 ms, it sleeps 800 ms more. waitSeconds holds
                // milliseconds.
                if (ySpan.TotalMilliseconds < 2000)
                {
                    int waitSeconds = 2000 - Convert.ToInt32(ySpan.TotalMilliseconds);
                    stringBuilder.AppendLine(string.Format("总耗时少于2000毫秒，休眠等待毫秒：{0},总耗时毫秒：{1}", waitSeconds, ySpan.TotalMilliseconds));
                    System.Threading.Thread.Sleep(waitSeconds);
                }
                log = stringBuilder.ToString();
            }
            else
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// 校准打票机定位纸，写新的RFID
        /// </summary>
        /// <param name="isWriteBeforePrint">是否先写卡后打印</param>
        /// <param name="mSeat"></param>
        /// <param name="oitem"></param>
        /// <param name="priceMode"></param>
        /// <param name="userPrinters"></param>
        /// <param name="validWaitSecond"></param>
        /// <param name="rfidMsg"></param>
        /// <param name="isBreak"></param>
        /// <param name="writeRFIDLog"></param>
        /// <param name="isRePrint">先写卡后打印无效标记有效打印</param>
        /// <returns></returns>
        private static bool WriteTicketRFID(bool isWriteBeforePrint,
            Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_OrderItem oitem, Tb_PrjPlayPrice priceMode, UserPrinters userPrinters, int validWaitSecond, Action<string, string> rfidMsg,
            out bool isBreak, out string writeRFIDLog,out bool isRePrint)
        {
            // isBreak tells the caller to stop producing tickets, isRePrint tells it to reprint;
            // both stay false on success.
            isBreak = false;
            writeRFIDLog = "";
            StringBuilder stringBuilder = new StringBuilder();
            bool validSucess = false;
            string printerComment = "";
            bool isNeedRePositionPrinter = false;
            string outTimeLog = "";
            string positionLog = "";
            bool result = true;
            isRePrint = false;
            ///先写卡，判断写入结果；再打印
            bool isWriteSucess = true;
            // Each pass is one write attempt; the loop repeats only after a failed write that the
            // operator chose to retry.
            do
            {
                // When the chip is written before printing, the printer must be idle first, and if
                // polling saw another status and the card engine asks for it, the paper may be
                // calibrated; a failure in either step returns false at once with no further
                // dialogs.
                if (isWriteBeforePrint)
                {
                    validSucess = ValidPrinterStatus(validWaitSecond, rfidMsg, out printerComment,out isNeedRePositionPrinter, out outTimeLog);
                    stringBuilder.AppendLine(outTimeLog);
                    if (!validSucess)
                    {
                        rfidMsg("checkprintjobs", printerComment);

                        return false;
                    }
                    if (isNeedRePositionPrinter && cardEngine.IsNeedDialogValidPrinter)
                    {
                        validSucess = DialogPrintPositionPaper(mSeat, priceMode, userPrinters, validWaitSecond, out printerComment,out positionLog);
                        stringBuilder.AppendLine(positionLog);
                        if (!validSucess)
                        {
                            rfidMsg("checkprintjobs", printerComment);

                            return false;
                        }   
                    }
                }

                DateTime sTime = DateTime.Now;
                string writeRFIDLogTemp = "";
                // The barcode is trimmed, parsed as a 64-bit number and written in the form
                // GetBase62 returns; a barcode that does not parse as a number throws here.
                isWriteSucess = WriteRFIDInfo(Ticket.Utils.StringUtil.GetBase62(Convert.ToInt64(oitem.F_BarCode.Trim())), rfidMsg, out writeRFIDLogTemp);
                stringBuilder.AppendLine(writeRFIDLogTemp);
                TimeSpan rfidSpan = DateTime.Now - sTime;
                stringBuilder.AppendLine(string.Format("写芯片完整流程完成时间：{0:yyyy-MM-dd HH:mm:ss:fff},状态：{1},耗时毫秒：{2}", DateTime.Now, isWriteSucess, rfidSpan.TotalMilliseconds));


                if (!isWriteSucess)
                {
                    // Write-before-print path: the operator may print an error mark at the current
                    // ticket position and then decide whether to retry; No sets isBreak and leaves
                    // the loop.
                    if (isWriteBeforePrint)
                    {
                        string showText = "RFID芯片读写错误，是否打印错误标记信息？";
                        if (!isWriteBeforePrint)
                        {
                            showText = "已打印的门票，RFID芯片读写错误，请检查核对";
                        }

                        DialogForm.frmAutoCloseDialog frm = new DialogForm.frmAutoCloseDialog(showText, validWaitSecond);
                        DialogResult result_show = frm.ShowDialog();


                        if (result_show == DialogResult.Yes)
                        {
                            if (isWriteBeforePrint)
                            {
                                PrintRfidError(mSeat, priceMode, userPrinters);
                            }
                            else
                            {
                            }

                        }
                        DialogForm.frmAutoCloseDialog frm1 = new DialogForm.frmAutoCloseDialog("芯片写失败，是否继续写芯片信息？", validWaitSecond);
                        DialogResult result1 = frm1.ShowDialog();
                        if (result1 == DialogResult.Yes)
                        {
                            // On retry, calibration may be offered again before the loop returns
                            // to the printer check at its top.
                            if (isWriteBeforePrint)
                            {
                                ///重新校验打印机状态、校准定位纸、写RFID
                                if (cardEngine.IsNeedDialogValidPrinter)
                                {
                                    validSucess = DialogPrintPositionPaper(mSeat, priceMode, userPrinters, validWaitSecond, out printerComment,out positionLog);
                                    stringBuilder.AppendLine(positionLog);
                                }
                            }

                        }
                        else
                        {
                            isBreak = true;
                            result = false;
                            break;
                        }
                    }
                    else
                    {
                        // Print-before-write path: the card reader is closed while the failure
                        // dialog is shown and opened again afterwards, before the choice is acted
                        // on.
                        CloseWriteValidCard();
                        DialogForm.frmWriteM1Fail frm = new DialogForm.frmWriteM1Fail(clientCheckRfidQrConfig.StopWaitSecond, clientCheckRfidQrConfig.IsCheckErrorStop, true);
                        DialogResult result_dia = frm.ShowDialog();

                        DialogForm.WriteM1FailSelect validFailSelect = frm.WriteFailSelect;
                        OpenCheckRfidQrEngine();
                        // ReWrite, and any choice other than RePrint or ExitPrint, leaves the loop
                        // condition true, so the chip is written again.
                        if (validFailSelect == DialogForm.WriteM1FailSelect.ReWrite)
                        {
                            //不退出，再写一次M1
                        }
                        else if (validFailSelect == DialogForm.WriteM1FailSelect.RePrint)
                        {
                            isRePrint = true;
                            result = false;
                            break;
                        }
                        else if (validFailSelect == DialogForm.WriteM1FailSelect.ExitPrint)
                        {
                            isBreak = true;
                            result = false;
                            //退出票不再产生
                            break;
                        }
                    }
                }
                else
                {
                    // A successful write leaves the loop with result true.
                    result = isWriteSucess;
                    break;
                }
            } while (!isWriteSucess);

            
            // The log collects the printer polls, the calibration and every read and write
            // attempt, in order.
            writeRFIDLog = stringBuilder.ToString();
            return result;            
        }

        /// <summary>
        /// 写入信息
        /// </summary>
        /// <param name="writeInfo"></param>
        /// <param name="rfidMsg"></param>
        /// <returns></returns>
        public static bool WriteRFIDInfo(string writeInfo, Action<string, string> rfidMsg,out string log)
        {
            // Reads the chip and writes only when it shows a new card or already holds writeInfo,
            // retrying until a write succeeds or the time limit runs out.
            bool result = false;
            string result_rfid = "";
            log = "";
            StringBuilder stringBuilder = new StringBuilder();

            DateTime sTime = DateTime.Now;
            int rfidResultWaitSecond = 5;//RFID读取延时

            int cardReadCount = 0;//读M1卡计数
            int rfidSameCount = 0;//RFID重复读取号码计数
            int rfidOutTime = 5;

            int rfidTestInterval = 1;//RFID测试循环时间                       
            Stopwatch stopWatch = new Stopwatch();
            do
            {
                stopWatch.Reset();
                stopWatch.Start();
                
                cardReadCount++;
                bool isReadlyRead = false;
                result_rfid = cardEngine.ReadRfidBarCode(rfidMsg, out isReadlyRead);
                stopWatch.Stop();
                stringBuilder.AppendLine(string.Format("写入前读取M1，耗时毫秒：{0},状态：{1},内容：{2},读取次数：{3}，时间：{4:yyyy-MM-dd HH:mm:ss:fff}", stopWatch.ElapsedMilliseconds, isReadlyRead, result_rfid, cardReadCount, DateTime.Now));
                // "-1" from the reader is handled as no card read, and the operator sees
                // rfidErrMsg followed by a countdown.
                if (result_rfid != "-1")
                {
                    // A card whose content equals qrRFIDCodePrevious is treated as already used
                    // and the operator is asked to change it, unless it already carries the code
                    // to be written.
                    if (qrRFIDCodePrevious != result_rfid || result_rfid == writeInfo)
                    {
                        // rfidSameCount counts write attempts and only appears in the log.
                        rfidSameCount++;
                        stopWatch.Reset();
                        stopWatch.Start();
                        result = cardEngine.WriteRfidBarCode(writeInfo, rfidMsg);
                        stopWatch.Stop();
                        stringBuilder.AppendLine(string.Format("barcode写入M1，耗时毫秒：{0},状态：{1},写入次数：{2}，时间：{3:yyyy-MM-dd HH:mm:ss:fff}", stopWatch.ElapsedMilliseconds, result, rfidSameCount, DateTime.Now));
                        if (result)
                        {
                            break;
                        }
                    }
                    else
                    {
                        TimeSpan ySpan = DateTime.Now - sTime;
                        // The remaining time is rfidOutTime minus the elapsed seconds, rounded by
                        // Convert.ToInt32: after 2.4 seconds it shows 3.
                        string warnText = "请换下一张RFID卡，剩余时间" + Convert.ToInt32((rfidOutTime - ySpan.TotalSeconds)).ToString() + "秒！";
                        rfidMsg("False", warnText);
                    }
                }
                else
                {
                    TimeSpan jsTimeSpan = DateTime.Now - sTime;
                    string warnText = rfidErrMsg + "倒计时：" + Convert.ToInt32((rfidOutTime - jsTimeSpan.TotalSeconds)).ToString();
                    rfidMsg("False", warnText);

                }
                //写卡超时退出
                if (!result)
                {
                    TimeSpan ySpan = DateTime.Now - sTime;
                    // Time limit: more than 5 reads and more than 10 seconds since the start; then
                    // isRfidErr is set and false is returned. A successful write never reaches
                    // this check.
                    if (cardReadCount > rfidOutTime && ySpan.TotalMilliseconds > 10000)
                    {
                        Application.DoEvents();
                        isRfidErr = true;
                        break;
                    }
                }


            } while (!result);
            cardReadCount = 0;
            // DoEvents lets the interface handle pending messages before the result returns to the
            // caller.
            Application.DoEvents();
            log = stringBuilder.ToString();

            return result;
        }
        /// <summary>
        /// 打印出错标记信息
        /// </summary>
        /// <param name="mSeat"></param>
        /// <param name="priceMode"></param>
        /// <param name="userPrinters"></param>
        /// <returns></returns>
        public static bool PrintRfidError(Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_PrjPlayPrice priceMode, UserPrinters userPrinters)
        {
            // Picks the printer whose code id matches the price's F_PrinterID; with no match the
            // name stays empty and is passed on as it is.
            bool result = true;
            PrinterModel printerModel = userPrinters.PrinterList.Find((PrinterModel p) => { return p.PrinterCodeId == priceMode.F_PrinterID; });
                        
            string printName = "";
            if (printerModel != null)
            {
                printName = printerModel.PrinterName;
            }
            result = PrintRfidError(printName, userPrinters);
            return result;

        }

        public static bool PrintRfidError(string printerName,UserPrinters userPrinters)
        {
            bool isPrintSucess = false;
            string printResult = "1";
            string printInfo = "RFID芯片读写错误";
            // The error template is built once and kept in rfidErrorFace; once set, neither the
            // file nor the fallback is built again.
            if (rfidErrorFace == null)
            {
                if (File.Exists(rfidErrorFaceFilePath))
                {
                    FileStream fs = System.IO.File.OpenRead(rfidErrorFaceFilePath);
                    System.Runtime.Serialization.IFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder maps serialized type names to types while the template file is
                    // read.
                    bf.Binder = new Tb_PrjPlayFaceBinder();
                    rfidErrorFace = (Tb_PrjPlayFace)bf.Deserialize(fs);
                    fs.Close();
                }
                else
                {
                    // When the file does not exist, a 200 by 80 document with one text box holding
                    // the message and the template path is serialized into F_DrawObjects, so a
                    // page still prints.
                    Document templateDocument = new Document();
                    templateDocument.Width = 200;
                    templateDocument.Height = 80;
                    //文字框
                    MapDraw.Objects.DrawRectangleText drawRectangleText = new MapDraw.Objects.DrawRectangleText(0, 0, 203, 80);
                    drawRectangleText.LabelText = "RFID芯片读写错误,打印模板文件不存在："+ rfidErrorFaceFilePath;
                    templateDocument.Items.Add(drawRectangleText);

                    //打印模板文件保存
                    rfidErrorFace = new Tb_PrjPlayFace();
                    MemoryStream ms = new MemoryStream();
                    System.Runtime.Serialization.IFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(ms, templateDocument);
                    templateDocument.SetDirtyFlag(false);

                    ms.Flush();
                    rfidErrorFace.F_DrawObjects = ms.GetBuffer();
                    ms.Close();
                }
            }
            printResult = Print(printInfo, rfidErrorFace, userPrinters,printerName);
            // Print reports success as the string "1"; any other value gives false.
            if (printResult == "1")
            {
                isPrintSucess = true;
            }
            return isPrintSucess;
        }

        public static bool PrintPositionPaper(Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_PrjPlayPrice priceMode, UserPrinters userPrinters)
        {
            bool result = true;
            // Same printer lookup by F_PrinterID as in PrintRfidError.
            PrinterModel printerModel = userPrinters.PrinterList.Find((PrinterModel p) => { return p.PrinterCodeId == priceMode.F_PrinterID; });

            string printName = "";
            if (printerModel != null)
            {
                printName = printerModel.PrinterName;
            }
            result = PrintPositionPaper(printName, userPrinters);
            return result;

        }
        public static bool PrintPositionPaper(string printerName, UserPrinters userPrinters)
        {
            bool isPrintSucess = false;
            string printResult = "1";
            string printInfo = "打印机走纸定位";
            // Same build-once and fallback as PrintRfidError, with positionPaperFace as the cache
            // and positionPaperFaceFilePath as the source.
            if (positionPaperFace == null)
            {
                if (File.Exists(positionPaperFaceFilePath))
                {
                    FileStream fs = System.IO.File.OpenRead(positionPaperFaceFilePath);
                    System.Runtime.Serialization.IFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Binder = new Tb_PrjPlayFaceBinder();
                    positionPaperFace = (Tb_PrjPlayFace)bf.Deserialize(fs);
                    fs.Close();
                }
                else
                {
                    Document templateDocument = new Document();
                    templateDocument.Width = 200;
                    templateDocument.Height = 80;
                    //文字框
                    MapDraw.Objects.DrawRectangleText drawRectangleText = new MapDraw.Objects.DrawRectangleText(0, 0, 203, 80);
                    drawRectangleText.LabelText = "打印机走纸定位,打印模板文件不存在：" + positionPaperFaceFilePath;
                    templateDocument.Items.Add(drawRectangleText);

                    //打印模板文件保存
                    positionPaperFace = new Tb_PrjPlayFace();
                    MemoryStream ms = new MemoryStream();
                    System.Runtime.Serialization.IFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(ms, templateDocument);
                    templateDocument.SetDirtyFlag(false);

                    ms.Flush();
                    positionPaperFace.F_DrawObjects = ms.GetBuffer();
                    ms.Close();
                }
            }
            printResult = Print(printInfo, positionPaperFace, userPrinters, printerName);
            if (printResult == "1")
            {
                isPrintSucess = true;
            }
            return isPrintSucess;
        }
        /// <summary>
        /// 打印门票验证标记
        /// </summary>
        /// <param name="isValid"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static bool PrintRfidValid(bool isValid, string barCode)
        {
            // Reads the mark setting from the configuration stored by CheckPrintQrM1.
            bool isPrintCheckMark = ClientCheckRfidQrConfig.IsPrintCheckMark;
            return PrintRfidValid(isValid, isPrintCheckMark, barCode);
        }
        /// <summary>
        /// 打印门票验证标记
        /// </summary>
        /// <param name="isValid"></param>
        /// <param name="isPrintCheckMark"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static bool PrintRfidValid(bool isValid,bool isPrintCheckMark, string barCode)
        {
            bool isPrintSucess = false;
            int F_OrderItemId = 0;
            // The first eight characters of the barcode are parsed as the order item id passed to
            // Print; codes of eight or fewer characters give 0.
            if (barCode.Length > 8)
            {
                F_OrderItemId = Convert.ToInt32(barCode.Substring(0, 8));
            }

            string printerName = ClientCheckRfidQrConfig.CheckMarkPrinter.PrinterName;
            UserPrinters Printers = _ClientPrinerts;
            string printResult = "1";
            string printTask = "RFID芯片校验";
            Tb_PrjPlayFace printFace;
            // With marks enabled, isValid picks the success or fail template; with marks disabled,
            // the void template prints whatever isValid is.
            if (isPrintCheckMark)
            {
                if (isValid)
                {
                    printFace = (Tb_PrjPlayFace)ClientCheckRfidQrConfig.CheckSucessMarkPrintTemplete;
                }
                else
                {
                    printFace = (Tb_PrjPlayFace)ClientCheckRfidQrConfig.CheckFailMarkPrintTemplete;
                }
            }
            else
            {
                printFace = (Tb_PrjPlayFace)ClientCheckRfidQrConfig.CheckVoidMarkPrintTemplete;
            }

            // Always prints on the mark printer from the stored configuration, using the printers
            // held in _ClientPrinerts.
            printResult = Print(printTask, printFace, F_OrderItemId, Printers, printerName);
            if (printResult == "1")
            {
                isPrintSucess = true;
            }
            // A fixed one-second pause follows each mark print, whether it succeeded or not.
            Thread.Sleep(1000);

            return isPrintSucess;
        }

        ///普票循环打印，提示打印成功
        public static bool Print(List<Tb_SysOrgan> tb_SysOrganList, List<Tb_SysBaseCode> tb_SysBaseCodeList, Tb_SysUser printUser, UserPrinters userPrinters, Tb_PrjPlay prjPlayMode, Tb_Venue venueMode, Tb_PrjPlaySeatPicArea seatPicAreaMode, Tb_PrjPlayPrice priceMode, Tb_PrjPlaySalePolicy salePolicy,
            bool f_PrintMarkId0, bool f_PrintMarkId1, Tb_SysBaseCode f_CardType, Tb_PrjPlayFace mTb_PrjPlayFace, Tb_PrjPlaySeatPicAreaSeat mSeat, Tb_Order morder, Tb_OrderItem mItem, bool isPrintTicket, string printerName)

        {
            // Converts the face into a document, then calls the full print overload with 0 in the
            // argument after isPrintTicket; the string "1" from it means success.
            bool result = false;
            string printResult = "1";

            MapDraw.Core.Document mDocument = GetTicketFaceDocument(mTb_PrjPlayFace);


            printResult = Print(
                tb_SysOrganList
                , tb_SysBaseCodeList
                , printUser
                , userPrinters
                , prjPlayMode
                , venueMode
                , seatPicAreaMode
                , priceMode
                , salePolicy
                , f_PrintMarkId0
                , f_PrintMarkId1
                , f_CardType
                , mDocument
                , mSeat
                , morder
                , mItem, isPrintTicket, 0, printerName);

            if (printResult == "1")
            {
                result = true;
            }
            
            return result;
        }
    }
}
