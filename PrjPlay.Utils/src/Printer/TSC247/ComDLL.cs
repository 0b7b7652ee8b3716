/*
 * Declares the TSCLIB.dll exports in two classes, ComDll64 bound to the x64 copy and ComDll32 to
 * the x86 copy, with identical signatures so that Commmon in the same namespace can choose by
 * process bitness. Nearly every parameter is a string, numeric ones included. Only windowsfont
 * states a CharSet, and it names the default, so all strings are marshalled with ANSI conversion
 * in the system code page. The library is loaded from the relative Printer247 folder on the first
 * call, so when the dispatcher is used only the class matching the process is loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace PrjPlay.Utils.Printer.TSC247
{
    /// <summary>
    /// Used when IntPtr.Size is 8; signature changes here must be repeated in ComDll32 and in the
    /// Commmon wrappers.
    /// </summary>
    public class ComDll64
    {
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall, EntryPoint = "about")]
        public static extern Int32 about();

        /// <summary>
        /// The printer name goes as an ANSI string and the only result is an Int32, so any opened
        /// port is kept inside the library until closeport.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "openport")]
        public static extern Int32 openport(string printername);

        /// <summary>
        /// All nine arguments are strings, so positions and sizes are written as decimal text, such
        /// as "100" rather than 100.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall, EntryPoint = "barcode")]
        public static extern Int32 barcode(string x,
                                           string y,
                                           string type,
                                           string height,
                                           string readable,
                                           string rotation,
                                           string narrow,
                                           string wide,
                                           string code);

        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "clearbuffer")]
        public static extern Int32 clearbuffer();

        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "usbportqueryprinter")]
        public static extern Int32 usbportqueryprinter();

        /// <summary>
        /// No handle is passed, so the port it closes is the one the library holds from openport.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "closeport")]
        public static extern Int32 closeport();

        /// <summary>
        /// Both the file name and the image name go through ANSI conversion, so a path with
        /// characters outside the system code page can reach the library altered.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "downloadpcx")]
        public static extern Int32 downloadpcx(string filename, string image_name);

        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "formfeed")]
        public static extern Int32 formfeed();

        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "nobackfeed")]
        public static extern Int32 nobackfeed();

        /// <summary>
        /// Coordinates, rotation and multipliers are strings like the others; the text is ANSI, so
        /// characters outside the system code page may be replaced before the call.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "printerfont")]
        public static extern Int32 printerfont(string x,
                                               string y,
                                               string fonttype,
                                               string rotation,
                                               string xmul,
                                               string ymul,
                                               string text);

        /// <summary>
        /// Both values are passed as decimal strings, for example "1".
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "printlabel")]
        public static extern Int32 printlabel(string set, string copy);

        /// <summary>
        /// The command text is passed with only ANSI conversion applied; nothing is formatted or
        /// appended on this side.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "sendcommand")]
        public static extern Int32 sendcommand(string printercommand);
        /// <summary>
        /// All seven settings are strings, so a numeric setting is given as its decimal text.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "setup")]
        public static extern Int32 setup(string width,
                                         string height,
                                         string speed,
                                         string density,
                                         string sensor,
                                         string vertical,
                                         string offset);

        /// <summary>
        /// ExactSpelling = false and CharSet.Ansi are the values the other declarations get by
        /// default; with them the runtime looks for the export under its plain name and then with
        /// an A suffix. Unlike the other drawing calls, coordinates and sizes here are Int32 rather
        /// than strings.
        /// </summary>
        [DllImport("Printer247\\x64\\TSCLIB.dll",
          ExactSpelling = false,
          CharSet = System.Runtime.InteropServices.CharSet.Ansi,
          CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
          EntryPoint = "windowsfont")]
        public static extern Int32 windowsfont(Int32 x,
                                               Int32 y,
                                               Int32 fontheight,
                                               Int32 rotation,
                                               Int32 fontstyle,
                                               Int32 fontunderline,
                                               string szFaceName,
                                               string content);
    }

    /// <summary>
    /// Used when IntPtr.Size is not 8; these declarations mirror ComDll64 with the x86 path.
    /// </summary>
    public class ComDll32
    {
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall, EntryPoint = "about")]
        public static extern Int32 about();

        /// <summary>
        /// Same ANSI printer name as the 64-bit openport.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "openport")]
        public static extern Int32 openport(string printername);

        /// <summary>
        /// Identical string-only signature to the 64-bit barcode; the argument order must stay in
        /// step with the Commmon wrapper, which passes the arguments positionally.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall, EntryPoint = "barcode")]
        public static extern Int32 barcode(string x,
                                           string y,
                                           string type,
                                           string height,
                                           string readable,
                                           string rotation,
                                           string narrow,
                                           string wide,
                                           string code);

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "clearbuffer")]
        public static extern Int32 clearbuffer();

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "usbportqueryprinter")]
        public static extern Int32 usbportqueryprinter();

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "closeport")]
        public static extern Int32 closeport();

        /// <summary>
        /// Same ANSI marshalling of both names as the 64-bit downloadpcx.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "downloadpcx")]
        public static extern Int32 downloadpcx(string filename, string image_name);

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "formfeed")]
        public static extern Int32 formfeed();

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "nobackfeed")]
        public static extern Int32 nobackfeed();

        /// <summary>
        /// Text is marshalled as ANSI, as in the 64-bit declaration.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "printerfont")]
        public static extern Int32 printerfont(string x,
                                               string y,
                                               string fonttype,
                                               string rotation,
                                               string xmul,
                                               string ymul,
                                               string text);

        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "printlabel")]
        public static extern Int32 printlabel(string set, string copy);

        /// <summary>
        /// Same ANSI command pass-through as the 64-bit sendcommand.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "sendcommand")]
        public static extern Int32 sendcommand(string printercommand);
        /// <summary>
        /// String settings in the same order as the 64-bit setup and the Commmon wrapper.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
            CallingConvention = CallingConvention.StdCall,
            EntryPoint = "setup")]
        public static extern Int32 setup(string width,
                                         string height,
                                         string speed,
                                         string density,
                                         string sensor,
                                         string vertical,
                                         string offset);

        /// <summary>
        /// The Int32 layout and ANSI strings match the 64-bit windowsfont exactly, so the two must
        /// change together.
        /// </summary>
        [DllImport("Printer247\\x86\\TSCLIB.dll",
          ExactSpelling = false,
          CharSet = System.Runtime.InteropServices.CharSet.Ansi,
          CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
          EntryPoint = "windowsfont")]
        public static extern Int32 windowsfont(Int32 x,
                                               Int32 y,
                                               Int32 fontheight,
                                               Int32 rotation,
                                               Int32 fontstyle,
                                               Int32 fontunderline,
                                               string szFaceName,
                                               string content);

    }
}
