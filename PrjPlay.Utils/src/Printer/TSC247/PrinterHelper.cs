/*
 * Reads the printer's status code from Commmon.usbportqueryprinter and turns it into a Chinese
 * status text plus a ready flag; only codes 0 (ready) and 32 (printing) count as valid.
 */
using System.Drawing.Printing;
using System.Management;

namespace PrjPlay.Utils.Printer.TSC247
{
    /// <summary>
    /// TSC打印机辅助类，查询并解析打印机状态
    /// </summary>
    public class PrinterHelper
    {
        /// <summary>
        /// Returns true when the printer can take work; comment always gets a description, even for
        /// unlisted codes.
        /// </summary>
        public static bool ValidPrinterStatus(string printerName, out string comment)
        {
            comment = "准备就绪";
            bool bValidStatus = true;
            int status = Commmon.usbportqueryprinter();
            // Codes combine like bit flags: 1 head open, 2 paper jam, 4 paper out, 8 ribbon out,
            // so 10 = 8 + 2 reads as ribbon out and jam.
            switch (status)
            {
                case 0: comment = "准备就绪"; bValidStatus = true; break;
                case 1: comment = "打印头打开"; bValidStatus = false; break;
                case 2: comment = "卡纸"; bValidStatus = false; break;
                case 3: comment = "卡纸、打印头打开"; bValidStatus = false; break;
                case 4: comment = "缺纸"; bValidStatus = false; break;
                case 5: comment = "缺纸、打印头打开"; bValidStatus = false; break;
                case 8: comment = "缺碳带"; bValidStatus = false; break;
                case 9: comment = "缺碳带、打印头打开"; bValidStatus = false; break;
                case 10: comment = "缺碳带、卡纸"; bValidStatus = false; break;
                case 11: comment = "缺碳带、卡纸、打印头打开"; bValidStatus = false; break;
                case 12: comment = "缺碳带、缺纸"; bValidStatus = false; break;
                case 13: comment = "缺碳带、缺纸、打印头打开"; bValidStatus = false; break;
                case 16: comment = "暂停"; bValidStatus = false; break;
                case 32: comment = "打印中"; bValidStatus = true; break;
                case 128: comment = "打印机异常"; bValidStatus = false; break;
                // Any unlisted value, such as 6 or 64, lands here and is reported as an abnormal,
                // invalid printer.
                default: comment = "打印机异常"; bValidStatus = false; break;
            }
            return bValidStatus;
        }        
    }
}
