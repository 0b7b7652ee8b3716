/*
 * Fallback driver that ScannerProxy creates for names it does not recognise. It opens a serial
 * port handed in by the caller exactly as configured and exposes incoming text through Read.
 * IsAlive and ManualModel report true, and the other command members send nothing to the device.
 */
using System;
using System.IO.Ports;

namespace Scanner
{
    public class ScannerCom : IScanner
    {
        /// <summary>
        /// Stays an unopened port until Open swaps in the caller's instance, so IsOpen is false
        /// before then.
        /// </summary>
        SerialPort sp = new SerialPort();
        public bool IsOpen
        {
            get
            {
                return sp.IsOpen;
            }
        }
        public bool Open(string mCardPortName, Action<string, string> action)
        {
            bool result = false;
            sp = new SerialPort();
            return result;
        }

        /// <summary>
        /// Adopts the caller's port by reference and opens it; errors such as a busy or missing
        /// port are caught, logged with the full exception text, and give false.
        /// </summary>
        public bool Open(SerialPort seriaPost, Action<string, string> action)
        {
            bool result = false;
            try
            {
                sp = seriaPost;
                sp.Open();
                action("未知品牌 2维码读头打开：" + sp.IsOpen, " BaudRate：" + sp.BaudRate + ",\r\n ");
                result = sp.IsOpen;
            }
            catch (Exception ex)
            {
                action("未知品牌 2维码读头打开异常", string.Format("Exception:{0}", ex) + ",\r\n ");
            }

            return result;
        }

        public bool IsAlive(Action<string, string> action)
        {
            return true;
        }

        public bool ManualModel(Action<string, string> action)
        {
            return true;
        }

        public bool AddEnterKey(Action<string, string> action)
        {
            return false;
        }

        public bool CancelSuffix(Action<string, string> action)
        {
            return false;
        }

        public bool DefaultFactory(Action<string, string> action)
        {
            return false;
        }

        public string ReadCode(Action<string, string> action)
        {
            string code = string.Empty;
            bool result = false;
            return code;
        }

        /// <summary>
        /// 停止读码
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public string StopReadCode(Action<string, string> action)
        {
            string code = string.Empty;
            bool result = false;
            return code;
        }

        /// <summary>
        /// Returns whatever text is buffered right now without waiting, empty if nothing has
        /// arrived; on a closed port it throws.
        /// </summary>
        public string Read()
        {
            return this.sp.ReadExisting();
        }
    }
}
