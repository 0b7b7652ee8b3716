using System;

namespace PrjPlay.Utils.Printer.CYVOTOR100
{
    public class PrinterHelper
    {
        /// <summary>
        /// Opens the device DSEnumPrinter reports, reads four status bytes, closes it, and returns
        /// false with a message when opening, reading or a fault bit fails.
        /// </summary>
        public static bool ValidPrinterStatus(string printerName, out string comment)
        {
            comment = "准备就绪";
            bool result=true;
            string aa = Commmon.DSEnumPrinter();
            int index1 = aa.IndexOf("#");
            int index2 = aa.IndexOf("@");
            // The enumerated string is expected to hold '#' before '@'. The text after the first
            // '@' is the name handed to DSOpenPrinter.
            string buf1 = aa.Substring(index1 + 1, index2 - index1);
            string buf2 = aa.Substring(index2 + 1);
            int iret = Commmon.DSOpenPrinter(buf2);
            // Zero means the open failed. Nothing is open yet, so no close is needed.
            if (iret == 0)
            {
                comment = "打开设备失败！";
                return false;
            }

            Byte[] b = new Byte[4];
            int ret = Commmon.DSGetDeviceStatus(b);

            // Close before returning so a failed read does not leave the device open.
            if (ret == 0)
            {
                Commmon.DSClosePrinter();
                comment = "获取打印机状态失败！";
                return false;
            }

            Byte status1 = b[0];
            Byte status2 = b[1];
            Byte status3 = b[2];
            Byte status4 = b[3];

            // Every matching fault check overwrites both comment and result, so the last fault wins.
            // The printing and buffer checks apply only when no earlier fault was found.
            // Status1 0x22 reports only the 0x20 text. Status1 0xA0 returns false with the 0x20
            // text. The status3 faults come last and always leave result false.
            if ((status1 & 0x02) == 0x02)
            {
                comment = "卡纸出错";
                result = false;
            }

            if ((status1 & 0x20) == 0x20)
            {
                comment = "缺纸";
                result = false;
            }

            if ((status1 & 0x40) == 0x40)
            {
                comment = "切刀出错";
                result = false;
            }

            if ((status1 & 0x80) == 0x80 && result)
            {
                comment = "打印中";
                result = true;
            }

            if ((status2 & 0x08) == 0x08 && result)
            {
                comment = "缓冲非空";
                result = true;
            }

            if ((status3 & 0x01) == 0x01)
            {
                comment = "碳带出错";
                result = false;
            }

            if ((status3 & 0x02) == 0x02)
            {
                comment = "打印头抬起";
                result = false;
            }
            if ((status3 & 0x20) == 0x20)
            {
                comment = "电源复位";
                result = false;
            }
            if ((status3 & 0x40) == 0x40)
            {
                comment = "打印头过热";
                result = false;
            }

            Commmon.DSClosePrinter();
            return result;
        }

        

    }
}
