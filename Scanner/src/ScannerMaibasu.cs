/*
 * Drives a reader over a caller-supplied serial port, forcing 115200 baud and one stop bit once
 * the port is open. Each command method writes one fixed frame held in a field: IsAlive then reads
 * one byte, the configuration commands read an exact 8-byte reply and compare its hex text to an
 * expected pattern, and ReadCode and StopReadCode take whatever text is already buffered. Every
 * command logs its frame and reply through the action callback and turns exceptions, read timeouts
 * included, into false or an empty string. All methods share sp, so Open must succeed first; Read
 * then pulls one line at a time.
 */
using System;
using System.IO.Ports;

namespace Scanner
{
    public class ScannerMaibasu: IScanner
    {
        /// <summary>
        /// Starts as an unopened port; until Open swaps in the caller's instance, every command
        /// throws inside its try and reports failure.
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
        //恢复出厂设置
        byte[] defaultFactoryCommand = { 0x02, 0xF0, 0x03, 0x30, 0x44, 0x30, 0x31, 0x30, 0x30, 0x2E };
        //存活
        byte[] aliveCommand = { 0x02, 0x41, 0x03 };
        //手动模式
        byte[] manualModelCommand = { 0x02, 0xF0, 0x03, 0x30, 0x39, 0x31, 0x41, 0x30, 0x30, 0x2E };
        //添加后缀回车
        byte[] addEnterCommand = { 0x02, 0xF0, 0x03, 0x30, 0x39, 0x30, 0x33, 0x30, 0x30, 0x2E };
        //取消ID后缀
        byte[] cancelSuffixCommand = { 0x02, 0xF0, 0x03, 0x30, 0x39, 0x30, 0x43, 0x30, 0x30, 0x2E };
        //读码
        byte[] scanCommand = { 0x02, 0xF4, 0x03 };
        //停止读码
        byte[] scanStopCommand = { 0x02, 0xF0, 0x03, 0x30, 0x45, 0x30, 0x31, 0x30, 0x35, 0x30 };

        /// <summary>
        /// Opens the caller's port first and only then sets stop bits and baud rate, which
        /// SerialPort applies to the live port; these values override the caller's, so the log
        /// always shows BaudRate 115200. If Open throws, neither setting is changed.
        /// </summary>
        public bool Open(SerialPort seriaPost, Action<string, string> action)
        {
            bool result = false;
            try
            {
                sp = seriaPost;
                sp.Open();
                sp.StopBits = System.IO.Ports.StopBits.One;
                sp.BaudRate = 115200;
                result = sp.IsOpen;
                action("迈巴速 2维码读头打开：" + sp.IsOpen, " BaudRate：" + sp.BaudRate + ",\r\n ");
            }
            catch (Exception ex)
            {
                action("迈巴速 2维码读头打开异常", string.Format("Exception:{0}", ex) + ",\r\n ");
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

            // Computed before the try so both the success and error logs can show the frame, e.g.
            // 02-41-03.
            string hexString = BitConverter.ToString(aliveCommand);
            try
            {
                // The length 3 is literal and matches this frame; it must follow any change to
                // aliveCommand.
                sp.Write(aliveCommand, 0, 3);
                // Governs only the read below: Read throws TimeoutException when nothing arrives
                // within 500 ms, so a silent reader is reported in the catch and yields false.
                sp.ReadTimeout = 500;
                int offset = 0;
                int count = 1;
                byte[] buf = new byte[count];
                // Gathers exactly one byte, tracking partial reads with offset and count; the n <=
                // 0 guard ends the loop if Read returns nothing.
                while (count > 0)
                {
                    int n = sp.Read(buf, offset, count);
                    if (n <= 0)
                        break;
                    offset += n;
                    count -= n;
                }
                // Liveness rests on the first byte alone: 0x15 means true, anything else false;
                // further bytes, if sent, stay buffered for later reads.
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
                action("迈巴速 2维码读头存活检查", str + " ,存活状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("迈巴速 2维码读头存活检查" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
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
                // Reads exactly 8 bytes; a shorter reply within the timeout makes Read throw, and
                // the catch reports failure.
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
                // The expected reply repeats the command's last seven bytes with 06 placed before
                // the final 2E; edit both together.
                if (str2 == "30-39-31-41-30-30-06-2E")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str = "发送 " + hexString + " 返回 " + str2;
                action("迈巴速 2维码读头手动模式", str + " ,状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("迈巴速 2维码读头手动模式" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// 添加后缀回车
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool AddEnterKey(Action<string, string> action)
        {
            bool result = false;

            string hexString = BitConverter.ToString(addEnterCommand);
            try
            {
                sp.Write(addEnterCommand, 0, addEnterCommand.Length);
                sp.ReadTimeout = 500;
                int offset = 0;
                // Same fixed 8-byte read as ManualModel, with the same timeout behaviour.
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
                // Matches the pattern rule used throughout: 30-39-30-33-30-30 from
                // addEnterCommand, then 06-2E.
                if (str2 == "30-39-30-33-30-30-06-2E")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str = "发送 " + hexString + " 返回 " + str2;
                action("迈巴速 2维码读头添加后缀回车", str + " ,状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("迈巴速 2维码读头添加后缀回车" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// 取消前后缀
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool CancelSuffix(Action<string, string> action)
        {
            bool result = false;

            string hexString = BitConverter.ToString(cancelSuffixCommand);
            try
            {
                sp.Write(cancelSuffixCommand, 0, cancelSuffixCommand.Length);
                sp.ReadTimeout = 500;
                int offset = 0;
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
                // Built from cancelSuffixCommand the same way: 30-39-30-43-30-30 followed by
                // 06-2E.
                if (str2 == "30-39-30-43-30-30-06-2E")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str = "发送 " + hexString + " 返回 " + str2;
                action("迈巴速 2维码读头 取消前后缀", str + " ,状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("迈巴速 2维码读头取消前后缀" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool DefaultFactory(Action<string, string> action)
        {
            bool result = false;

            string hexString = BitConverter.ToString(defaultFactoryCommand);
            try
            {
                sp.Write(defaultFactoryCommand, 0, defaultFactoryCommand.Length);
                sp.ReadTimeout = 500;
                int offset = 0;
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
                // Likewise taken from defaultFactoryCommand: 30-44-30-31-30-30 with 06 before the
                // closing 2E.
                if (str2 == "30-44-30-31-30-30-06-2E")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                string str = "发送 " + hexString + " 返回 " + str2;
                action("迈巴速 2维码读头出厂设置", str + " ,状态=" + result.ToString());
            }
            catch (System.Exception ex)
            {
                action("迈巴速 2维码读头出厂设置" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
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
                sp.Write(scanCommand, 0, scanCommand.Length);
                sp.ReadTimeout = 500;
                // ReadExisting takes only what has already arrived and does not wait for
                // ReadTimeout, so a reply still in transit is missed; an empty string is not "NR",
                // so it counts as success and returns empty.
                string str = this.sp.ReadExisting();
                // Only the exact text "NR" counts as a failed read; anything else, such as "NR"
                // with a line ending attached, is returned unchanged as the code.
                if (str == "NR")
                {
                    result = false;
                }
                else
                {
                    code = str;
                    result = true;
                }
                string str0 = "发送 " + hexString + " 返回 " + str;
                action("迈巴速 2维码读头读码", str0 + " ,状态=" + result.ToString());
            }
            catch (Exception ex)
            {
                action("迈巴速 2维码读头读码" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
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
                sp.Write(scanStopCommand, 0, scanStopCommand.Length);
                sp.ReadTimeout = 500;
                // Uses the same buffered-text check as ReadCode, so text from an earlier scan
                // still waiting in the buffer comes back here as the code.
                string str = this.sp.ReadExisting();
                if (str == "NR")
                {
                    result = false;
                }
                else
                {
                    code = str;
                    result = true;
                }
                string str0 = "发送 " + hexString + " 返回 " + str;
                action("迈巴速 2维码读头停止读码", str0 + " ,状态=" + result.ToString());
            }
            catch (Exception ex)
            {
                action("迈巴速 2维码读头停止读码" + hexString + " Error", ex.Message + ",\r\n " + ex.StackTrace);
            }
            return code;
        }

        public string Read()
        {
            // Blocks until the port's NewLine sequence arrives and returns the text before it;
            // with ReadTimeout left at 500 by an earlier command, a missing line raises
            // TimeoutException, which is not caught here.
            return this.sp.ReadLine();
        }
    }
}
