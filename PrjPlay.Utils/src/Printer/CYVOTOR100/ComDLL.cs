/*
 * Declares the native entry points of DSPrinterLib.dll twice, once for the x86 build and once for
 * the x64 build, with matching signatures so that the dispatcher in Commmon can pick either class
 * by process bitness. The paths are relative, so the library is looked up under the
 * PrinterCYVOTOR100 folder through the normal DLL search. It is loaded only when one of its
 * methods is first called, so declaring both classes does not fail in a process that can load only
 * one of them.
 */
using System;
using System.Runtime.InteropServices;
namespace PrjPlay.Utils.Printer.CYVOTOR100
{
    /// <summary>
    /// Bindings for a 32-bit process; Commmon uses them when IntPtr.Size is not 8.
    /// </summary>
    public class ComDll32
    {
        /// <summary>
        /// The native function returns a BSTR, which the marshaller copies into a managed string
        /// and then frees; ValidPrinterStatus splits it on '#' and '@' and opens the device named
        /// after the first '@'.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSEnumPrinter")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string DSEnumPrinter();
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSClosePrinter")]
        public static extern void DSClosePrinter();
        /// <summary>
        /// The name is passed as UTF-16 because of CharSet.Unicode. ValidPrinterStatus treats a
        /// result of 0 as failure to open, and no handle comes back, so the open device is held
        /// inside the library until DSClosePrinter.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSOpenPrinter")]
        public static extern Int32 DSOpenPrinter(string buf);
        /// <summary>
        /// A C# bool is marshalled by default as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSDLEnableCutter")]
        public static extern Int32 DSDLEnableCutter(bool cut);
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintStartA")]
        public static extern Int32 DSTSPLPrintStartA(Double width, Double height);
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintEndA")]
        public static extern Int32 DSTSPLPrintEndA();
        /// <summary>
        /// Text goes as UTF-16 here, unlike in the bar code and QR declarations below.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintData")]
        public static extern Int32 DSTSPLPrintData(Int32 xpos, Int32 ypos,Int32 xScale,Int32 yScale,string data);
        /// <summary>
        /// No CharSet is given, so data is marshalled with the default ANSI conversion in the
        /// system code page; characters it cannot represent do not reach the printer intact.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintBarCode128")]
        public static extern Int32 DSTSPLPrintBarCode128(Int32 xpos, Int32 ypos, Int32 height, Int32 humanreadable, Int32 wide, string data);
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintQRCodeAE")]
        public static extern Int32 DSTSPLPrintQRCodeAE(Int32 xpos, Int32 ypos, Int32 level, Int32 wide, string data);
        /// <summary>
        /// The byte array is pinned and passed as a pointer, so native writes land in the caller's
        /// array. The caller must size it; ValidPrinterStatus passes 4 bytes and treats a return of
        /// 0 as failure.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSGetDeviceStatus")]
        public static extern Int32 DSGetDeviceStatus(Byte[] tatus);
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSSetDpi")]
        public static extern void DSSetDpi(Int32 dpi);
        [DllImport("PrinterCYVOTOR100\\x86\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSGetDpi")]
        public static extern Int32 DSGetDpi();
    }

    /// <summary>
    /// Bindings for a 64-bit process, declared identically apart from the x64 path; a change to a
    /// signature here has to be mirrored in ComDll32 and in Commmon.
    /// </summary>
    public class ComDll64
    {
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSEnumPrinter")]
        [return: MarshalAs(UnmanagedType.BStr)]
        public static extern string DSEnumPrinter();
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSClosePrinter")]
        public static extern void DSClosePrinter();
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSOpenPrinter")]
        public static extern Int32 DSOpenPrinter(string buf);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSDLEnableCutter")]
        public static extern Int32 DSDLEnableCutter(bool cut);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintStartA")]
        public static extern Int32 DSTSPLPrintStartA(Double width, Double height);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintEndA")]
        public static extern Int32 DSTSPLPrintEndA();
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintData")]
        public static extern Int32 DSTSPLPrintData(Int32 xpos, Int32 ypos, Int32 xScale, Int32 yScale, string data);
        /// <summary>
        /// CharSet is again omitted, so the strings get the same ANSI marshalling as in the 32-bit
        /// declaration.
        /// </summary>
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintBarCode128")]
        public static extern Int32 DSTSPLPrintBarCode128(Int32 xpos, Int32 ypos, Int32 height, Int32 humanreadable, Int32 wide, string data);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSTSPLPrintQRCodeAE")]
        public static extern Int32 DSTSPLPrintQRCodeAE(Int32 xpos, Int32 ypos, Int32 level, Int32 wide, string data);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSGetDeviceStatus")]
        public static extern Int32 DSGetDeviceStatus(Byte[] tatus);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSSetDpi")]
        public static extern void DSSetDpi(Int32 dpi);
        [DllImport("PrinterCYVOTOR100\\x64\\DSPrinterLib.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "DSGetDpi")]
        public static extern Int32 DSGetDpi();
    }
}
