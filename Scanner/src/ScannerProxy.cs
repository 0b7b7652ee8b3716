/*
 * Chooses one scanner driver for the whole process from a brand name, upper-casing it first so
 * "honeywell" selects ScannerHoneywell. The first non-null driver is cached in a static field and
 * returned on later calls whatever name is passed, and isNeadBaudRate is true only on the call
 * that creates ScannerCom.
 */
using System;

namespace Scanner
{
    public class ScannerProxy
    {
        static IScanner scanner = null;
        public static IScanner Get(string scannerName, out bool isNeadBaudRate)
        {
            isNeadBaudRate = false;
            if (scanner == null)
            {
                scannerName = scannerName.ToUpper();
                switch (scannerName)
                {
                    case "SUPERLEAD":
                        scanner = new ScannerSuperLead();
                        break;
                    case "HONEYWELL":
                        scanner = new ScannerHoneywell();
                        break;
                    case "迈巴速":
                        scanner = new ScannerMaibasu();
                        break;
                    // USB leaves the cache null, so Get returns null and a later call can still
                    // pick a driver.
                    case "USB":
                        break;
                    default:
                        scanner = new ScannerCom();
                        isNeadBaudRate = true;
                        break;
                }
            }

            return scanner;
        }
    }
}
