/*
 * Gives the program one static entry point per TSCLIB export, picking the x64 or x86 declaration
 * on each call from a flag fixed when the type is first used. Since openport hands back no handle
 * and closeport takes none, the open port is held by the native library and shared by every caller
 * in the process. Calls that reach the printer therefore rely on a port opened earlier through
 * openport.
 */
using System;

namespace PrjPlay.Utils.Printer.TSC247
{
    /// <summary>
    /// Same bitness switch as the CYVOTOR100 wrapper, over TSCLIB. Each method forwards its arguments
    /// and returns the driver's Int32 unchanged, so checking results is left to the caller.
    /// </summary>
    public class Commmon
    {
        //判断程序是否在64位系统上运行
        private static bool is64bit = IntPtr.Size == 8;
        /// <summary>
        /// All members are static; the constructor exists but creates no state.
        /// </summary>
        public Commmon()
        {
        }

        public static int about()
        {
            return is64bit ? ComDll64.about() : ComDll32.about();
        }

        /// <summary>
        /// The name is forwarded as given, so a null or empty name reaches the native library as
        /// is.
        /// </summary>
        public static int openport(string printername)
        {
            return is64bit ? ComDll64.openport(printername) : ComDll32.openport(printername);
        }

        public static int barcode(string x,
                                  string y,
                                  string type,
                                  string height,
                                  string readable,
                                  string rotation,
                                  string narrow,
                                  string wide,
                                  string code)
        {
            // Arguments are forwarded in declaration order; swapping two parameters here would
            // still compile but send the wrong values, because every one is a string.
            return is64bit
                       ? ComDll64.barcode(x, y, type, height, readable, rotation, narrow, wide, code)
                       : ComDll32.barcode(x, y, type, height, readable, rotation, narrow, wide, code);
        }

        public static int clearbuffer()
        {
            return is64bit ? ComDll64.clearbuffer() : ComDll32.clearbuffer();
        }

        public static int usbportqueryprinter()
        {
            return is64bit ? ComDll64.usbportqueryprinter() : ComDll32.usbportqueryprinter();
        }

        /// <summary>
        /// Releases the port the library holds from openport; no argument identifies it.
        /// </summary>
        public static int closeport()
        {
            return is64bit ? ComDll64.closeport() : ComDll32.closeport();
        }

        /// <summary>
        /// Both names are forwarded unchanged and converted to ANSI only at the native boundary.
        /// </summary>
        public static int downloadpcx(string filename, string image_name)
        {
            return is64bit ? ComDll64.downloadpcx(filename, image_name) : ComDll32.downloadpcx(filename, image_name);
        }

        public static int formfeed()
        {
            return is64bit ? ComDll64.formfeed() : ComDll32.formfeed();
        }

        public static int nobackfeed()
        {
            return is64bit ? ComDll64.nobackfeed() : ComDll32.nobackfeed();
        }

        public static int printerfont(string x,
                                      string y,
                                      string fonttype,
                                      string rotation,
                                      string xmul,
                                      string ymul,
                                      string text)
        {
            // Same positional forwarding as barcode: all seven parameters are strings, so their
            // order is the only guard against mixing them up.
            return is64bit
                       ? ComDll64.printerfont(x, y, fonttype, rotation, xmul, ymul, text)
                       : ComDll32.printerfont(x, y, fonttype, rotation, xmul, ymul, text);
        }

        /// <summary>
        /// Both arguments are strings, so a caller holding integers converts them to decimal text
        /// before calling.
        /// </summary>
        public static int printlabel(string set, string copy)
        {
            return is64bit ? ComDll64.printlabel(set, copy) : ComDll32.printlabel(set, copy);
        }

        /// <summary>
        /// Forwards raw command text; nothing here validates or appends to it.
        /// </summary>
        public static int sendcommand(string printercommand)
        {
            return is64bit ? ComDll64.sendcommand(printercommand) : ComDll32.sendcommand(printercommand);
        }

        public static int setup(string width,
                                string height,
                                string speed,
                                string density,
                                string sensor,
                                string vertical,
                                string offset)
        {
            // Seven string settings, forwarded positionally to whichever class the flag selects.
            return is64bit
                       ? ComDll64.setup(width, height, speed, density, sensor, vertical, offset)
                       : ComDll32.setup(width, height, speed, density, sensor, vertical, offset);
        }

        public static int windowsfont(int x,
                                      int y,
                                      int fontheight,
                                      int rotation,
                                      int fontstyle,
                                      int fontunderline,
                                      string szFaceName,
                                      string content)
        {
            // The only wrapper that takes numeric coordinates; the face name and content are
            // forwarded as given and become ANSI at the native call.
            return is64bit
                       ? ComDll64.windowsfont(x, y, fontheight, rotation, fontstyle, fontunderline, szFaceName, content)
                       : ComDll32.windowsfont(x, y, fontheight, rotation, fontstyle, fontunderline, szFaceName, content);
        }
    }
}
