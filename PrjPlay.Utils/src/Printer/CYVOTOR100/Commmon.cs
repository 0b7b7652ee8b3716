/*
 * Routes each printer call to ComDll64 or ComDll32 according to a flag computed once from
 * IntPtr.Size, so callers use one set of static names on either process bitness and get the native
 * result back unchanged. ValidPrinterStatus drives it in order: enumerate, open, read status, then
 * close.
 */
using System;

namespace PrjPlay.Utils.Printer.CYVOTOR100
{
    public class Commmon
    {
        //判断程序是否在64位系统上运行
        private static bool is64bit = IntPtr.Size == 8;

        /// <summary>
        /// All members are static, so no instance is needed.
        /// </summary>
        public Commmon()
        {}

        public static string DSEnumPrinter()
        {
            // IntPtr.Size reflects the process, not the OS: a 32-bit process on 64-bit Windows
            // gets 4 here and loads the x86 library.
            return is64bit ? ComDll64.DSEnumPrinter() : ComDll32.DSEnumPrinter();
        }

        public static void DSClosePrinter()
        {
            if (is64bit)
            {
                ComDll64.DSClosePrinter();
            }
            else
            {
                ComDll32.DSClosePrinter();
            }
        }

        public static int DSOpenPrinter(string buf)
        {
            // ValidPrinterStatus treats a result of 0 as failure and stops before reading status.
            return is64bit ? ComDll64.DSOpenPrinter(buf) : ComDll32.DSOpenPrinter(buf);
        }

        public static int DSDLEnableCutter(bool cut)
        {
            return is64bit ? ComDll64.DSDLEnableCutter(cut) : ComDll32.DSDLEnableCutter(cut);
        }

        public static int DSTSPLPrintStartA(double width, double height)
        {
            return is64bit ? ComDll64.DSTSPLPrintStartA(width, height) : ComDll32.DSTSPLPrintStartA(width, height);
        }

        public static int DSTSPLPrintEndA()
        {
            return is64bit ? ComDll64.DSTSPLPrintEndA() : ComDll32.DSTSPLPrintEndA();
        }

        public static int DSTSPLPrintData(int xpos, int ypos, int xScale,int yScale, string data)
        {
            return is64bit ? ComDll64.DSTSPLPrintData(xpos, ypos, xScale, yScale, data) : ComDll32.DSTSPLPrintData(xpos, ypos, xScale, yScale, data);
        }
        public static int DSTSPLPrintBarCode128(int xpos, int ypos, int height, int humanreadable, int wide, string data)
        {
            return is64bit ? ComDll64.DSTSPLPrintBarCode128(xpos, ypos, height, humanreadable, wide, data) : ComDll32.DSTSPLPrintBarCode128(xpos, ypos, height, humanreadable, wide, data);
        }

        public static int DSTSPLPrintQRCodeAE(int xpos, int ypos, int level, int wide, string data)
        {
            return is64bit ? ComDll64.DSTSPLPrintQRCodeAE(xpos, ypos, level, wide, data) : ComDll32.DSTSPLPrintQRCodeAE(xpos, ypos, level, wide, data);
        }

        /// <summary>
        /// The caller owns and sizes the buffer that the driver fills; the shown caller uses 4
        /// bytes.
        /// </summary>
        public static int DSGetDeviceStatus(Byte[] tatus)
        {
            return is64bit ? ComDll64.DSGetDeviceStatus(tatus) : ComDll32.DSGetDeviceStatus(tatus);
        }

        /// <summary>
        /// The driver returns nothing here, so a failed DPI change is not reported.
        /// </summary>
        public static void DSSetDpi(int dpi)
        {
            if (is64bit)
            {
                ComDll64.DSSetDpi(dpi);
            }
            else
            {
                ComDll32.DSSetDpi(dpi);
            }
        }

        public static int DSGetDpi()
        {
            return is64bit ? ComDll64.DSGetDpi() : ComDll32.DSGetDpi();
        }

    }
}
