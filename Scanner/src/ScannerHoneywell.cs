/*
 * Drives a reader over a caller-supplied serial port by writing fixed byte frames held in fields.
 * IsAlive and ManualModel write a frame, read a fixed-length reply and compare it with an expected
 * value, while ReadCode and StopReadCode only write. Each command method logs what it sent and got
 * back through the action callback and turns exceptions, read timeouts included, into false or an
 * empty string. All members share sp, so before a successful Open every command fails inside its
 * catch.
 */
using System;
using System.IO.Ports;

namespace Scanner
{
    /// <summary>
    /// Driver with binary alive, manual-mode and scan frames, and no suffix or
    /// factory commands.
    /// </summary>
    public class ScannerHoneywell : IScanner
    {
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
        //存活
        byte[] aliveCommand = { 0x02, 0x41, 0x03 };
        //手动模式
        byte[] manualModelCommand = { 0x02, 0xF0, 0x03, 0x30, 0x39, 0x31, 0x41, 0x30, 0x30, 0x2E };
        //读码
        byte[] scanCommand = { 0x16, 0x54, 0x0D };
        //停止读码
        byte[] scanStopCommand = { 0x7E, 0x00, 0x08, 0x01, 0x00, 0x02, 0x00, 0xAB, 0xCD };

        /// <summary>
        /// Opens the caller's port without touching its baud rate or framing; a failed open is
        /// caught, logged with the full exception, and returns false.
        /// </summary>
        public bool Open(SerialPort seriaPost, Action<string, string> action)
        {
            bool result = false;
            try
            {
                sp = seriaPost;
                sp.Open();

                result = sp.IsOpen;
                action("Honeywell 2维码读头打开：" + sp.IsOpen, " BaudRate：" + sp.BaudRate + ",\r\n ");
            }
            catch (Exception ex)
            {
                action("Honeywell 2维码读头打开异常", string.Format("Exception:{0}", ex) + ",\r\n ");
            }

            return result;
        }

        /// <summary>
        /// 读码器接入检查
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool IsAlive(Action<string, string> action)
        {
            bool result = false;

            // Built before the try so the error log can name the frame; BitConverter writes
            // dash-separated pairs, e.g. 02-41-03 for this frame.
            string hexString = BitConverter.ToString(aliveCommand);
            try
            {
                sp.Write(aliveCommand, 0, 3);
                // Set before the read it governs; SerialPort.Read throws TimeoutException if no
                // byte comes within 500 ms, so a silent reader ends in the catch and returns
                // false.
                sp.ReadTimeout = 500;
                int offset = 0;
                int count = 1;
                byte[] buf = new byte[count];
                // Collects exactly one byte; offset and count track partial reads, and the n <= 0
                // guard stops the loop if Read returns nothing.
                while (count > 0)
                {
                    int n = sp.Read(buf, offset, count);
                    if (n <= 0)
                        break;
                    offset += n;
                    count -= n;
                }
                // Only the first reply byte decides the result: 0x15 gives true, any other byte
                // false. If the reader sends more than one byte, the rest stays buffered for the
                // next read.
                if (buf[0] == 0x15)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str2 = BitConverter.ToString(buf);
                string str = "发送 " + hexString + " 返回 " + str2;
                action("Honeywell 2维码读头存活检查", str + " ,存活状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("Honeywell 2维码读头存活检查" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// 手动模式
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool ManualModel(Action<string, string> action)
        {
            bool result = false;

            string hexString = BitConverter.ToString(manualModelCommand);
            try
            {
                sp.Write(manualModelCommand, 0, manualModelCommand.Length);
                sp.ReadTimeout = 500;
                int offset = 0;
                // Expects exactly 8 reply bytes; fewer within the timeout makes Read throw, which
                // reports failure through the catch.
                int count = 8;
                byte[] buf = new byte[count];
                while (count > 0)
                {
                    int n = sp.Read(buf, offset, count);
                    if (n <= 0)
                        break;
                    offset += n;
                    count -= n;
                }
                string str2 = BitConverter.ToString(buf);
                // The expected text is the command's last seven bytes with 06 inserted before the
                // closing 2E, so a change to the frame needs a matching change here.
                if (str2 == "30-39-31-41-30-30-06-2E")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str = "发送 " + hexString + " 返回 " + str2;
                action("Honeywell 2维码读头手动模式", str + " ,状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("Honeywell 2维码读头手动模式" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return result;
        }

        public string ReadCode(Action<string, string> action)
        {
            string code = string.Empty;
            bool result = false;

            string hexString = BitConverter.ToString(scanCommand);
            try
            {
                // No reply is read: result becomes true whenever the write succeeds, and code is
                // never assigned, so the method always returns an empty string.
                sp.Write(scanCommand, 0, scanCommand.Length);
                sp.ReadTimeout = 500;
              
                result = true;

                string str0 = "发送 " + hexString + " 返回 ";
                action("Honeywell 2维码读头读码", str0 + " ,状态=" + result.ToString());
            }
            catch (Exception ex)
            {
                action("Honeywell 2维码读头读码" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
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

            string hexString = BitConverter.ToString(scanStopCommand);
            try
            {
                // Same shape as ReadCode: the frame is written, the logged reply is blank and the
                // return value is always empty.
                sp.Write(scanStopCommand, 0, scanStopCommand.Length);
                sp.ReadTimeout = 500;
              
                result = true;

                string str0 = "发送 " + hexString + " 返回 ";
                action("Honeywell 停止读码", str0 + " ,状态=" + result.ToString());
            }
            catch (Exception ex)
            {
                action("Honeywell 停止读码" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return code;
        }

        /// <summary>
        /// Returns all text buffered at this moment without waiting; data from one scan can arrive
        /// over several calls.
        /// </summary>
        public string Read()
        {
            return this.sp.ReadExisting();
        }
    }
}
