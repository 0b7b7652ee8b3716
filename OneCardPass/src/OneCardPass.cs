/*
 * Drains the bytes waiting on a serial port and unwraps one frame delimited by 0x10 0x02 and 0x10
 * 0x03. It checks the frame's XOR checksum and formats ten body bytes as a hexadecimal card
 * number. ReadOneCardPass reads the buffered bytes and logs them through the caller's callback. It
 * then hands them to ReadData, whose result code becomes its success and error flags.
 * OneCardPackage only holds fields for an outgoing packet.
 */
using System;
using System.Text;
using System.IO.Ports;
namespace OneCardPass
{
    /// <summary>
    /// 发送门禁数据包
    /// </summary>
    public class OneCardPackage
    {
        /// <summary>
        /// 操作命令
        /// </summary>
        public byte cmd;
        /// <summary>
        /// 动态数据长度 3*n+3
        /// </summary>
        public int dataLen;
        /// <summary>
        /// 动态数据[卡号1][有效期1][卡类型1]＋[卡号2][有效期2][卡类型2]＋…
        /// </summary>
        public byte[] dateBuf;
    }

    public class OneCardHelper
    {
        /// <summary>
        /// Splits n into four bytes, most significant first; for example 0x01020304 gives {0x01,
        /// 0x02, 0x03, 0x04}.
        /// </summary>
        private static byte[] intToBytes2(int n)
        {
            byte[] b = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                b[i] = (byte)(n >> (24 - i * 8));
            }
            return b;
        }

        /// <summary>
        /// 转换卡号成真实卡号
        /// </summary>
        /// <param name="btArr"></param>
        /// <returns></returns>
        private static long ConvertToCardNo(byte[] btArr)
        {
            // Reads body bytes 9 through 18 as a little-endian number and stops at the first 0x20
            // byte; for example 0x34, 0x12, 0x20 yields 0x1234.
            int startIdx = 9;
            int endIdx = 19;
            long retValue = 0;
            //低位在前，高位在后
            int n = 0;

            for (int i = startIdx; i < endIdx; i++)
            {
                if (btArr[i] == 32)
                    break;
                retValue += (long)(btArr[i] & 0xFF) << 8 * n;
                n++;
            }
            return retValue;
        }

        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <param name="btArr"></param>
        /// <returns></returns>
        private static string ConvertToCardNoStr(byte[] btArr)
        {
            // Renders body bytes 9 through 18 as two uppercase hex digits each, giving 20
            // characters. The caller's 1024-byte buffer keeps these indexes in range even for
            // short frames, whose unfilled bytes show as 00.
            int startIdx = 9;
            int endIdx = 19;
            StringBuilder sb = new StringBuilder(20);
            for (int i = startIdx; i < endIdx; i++)
            {
                sb.Append(btArr[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="data">读取到的数据</param>
        /// <param name="cardno"></param>
        /// <returns>数据校验是否成功</returns>
        public static int ReadData(byte[] data, out string cardno)
        {
            // Returns 0 when a full frame passes its checksum and -2 on a checksum mismatch.
            // Returns -1 when the input is null or empty, ends before 0x10 0x03, or overflows the
            // 1024-byte buffer.
            cardno = string.Empty;
            //是否已结束
            bool isEnd = false;
            //阶段段数
            int step = 0;
            //指针
            int ptr = 0;
            //读取位置
            int readPtr = 0;
            //校验码
            byte checksum = 0;
            //返回的数据流
            byte[] btArr = new byte[1024];
            //读取的个数
            int getDataLen = 0;
            //没有数据或读取的数据有误
            if (data != null && data.Length > 0)
            {
                while (true)
                {
                    if (isEnd) break;
                    // Running out of input before the end marker means the frame is incomplete, so
                    // the partial body is discarded.
                    if (readPtr >= data.Length)
                        return -1;
                    byte b = data[readPtr];
                    ++readPtr;
                    switch (step)
                    {
                        //第一个0x10
                        case 0:
                            // Bytes before the start marker are skipped, and any byte other than
                            // 0x02 after a 0x10 restarts the search.
                            if (b == 0x10)
                                step = 1;
                            break;
                        //包头0x02
                        case 1:
                            if (b == 0x02)
                            {
                                step = 2;
                                ptr = 0;
                            }
                            else
                                step = 0;
                            break;
                        //包体
                        case 2:
                            if (b == 0x10)
                            {
                                step = 3;
                            }
                            else
                            {
                                if (ptr >= btArr.Length)
                                    return -1;
                                btArr[ptr] = b;
                                ptr++;
                            }
                            break;
                        //校验码
                        case 3:
                            // A 0x10 0x10 pair stores one literal 0x10 and resumes the body, and
                            // 0x10 0x03 ends the frame. Any other pair abandons the frame until a
                            // new start marker resets ptr.
                            if (b == 0x10)
                            {
                                step = 2;
                                if (ptr >= btArr.Length)
                                    return -1;
                                btArr[ptr] = b;
                                ptr++;
                            }
                            else
                            {
                                if (b == 0x03)
                                {
                                    isEnd = true;
                                }
                                else
                                    step = 0;
                            }
                            break;
                    }
                }
                //校验
                getDataLen = ptr - 1;
                ptr = 0;
                while (ptr < getDataLen)
                {
                    checksum ^= btArr[ptr];
                    ptr++;
                }
                if (checksum != btArr[ptr])
                {
                    return -2;
                }
                cardno = ConvertToCardNoStr(btArr);
            }
            else
                return -1;

            return 0;
        }

        /// <summary>
        /// Reads only what is already buffered, so a frame still arriving fails its parse and is
        /// reported as an error. Returns true exactly when isError is false.
        /// </summary>
        public static bool ReadOneCardPass(SerialPort sp, out bool isError, out string outData, out string cardno, Action<string, string> action)
        {
            bool issuccess = false;
            try
            {
                int result = sp.BytesToRead;
                // A read that stalls for 500 ms throws and lands in the catch block.
                sp.ReadTimeout = 500;
                #region 读出数据
                //读出的字节数
                int bytesRead = 0;
                //分次读   
                int justRead;
                //剩余数据量
                int bytesLeft = result;
                byte[] data = new byte[bytesLeft];
                // Loops because Read may return fewer bytes than requested, and a zero return ends
                // the loop early.
                while (true)
                {
                    if (bytesLeft <= 0)
                        break;
                    if ((justRead = sp.Read(data, bytesRead, bytesLeft)) > 0)
                    {
                        bytesRead += justRead;
                        bytesLeft -= justRead;
                    }
                    else
                        break;
                }
                #endregion

                #region 解析出数据
                // Logs the raw bytes as dash-separated hex pairs such as "10-02-3A".
                string sdata = BitConverter.ToString(data);
                action("ReadOneCardPass Content:", sdata);
                outData = sdata;

                // A non-zero result code means the frame was incomplete, missing or failed its
                // checksum, and cardno stays empty.
                int resultDataInt = ReadData(data, out cardno);
                action("ReadOneCardPass CardNo=", cardno);
                isError = resultDataInt != 0;
                issuccess = resultDataInt == 0;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, such as a timeout, is reported through the callback and yields
                // empty outputs with isError set.
                action("ReadOneCardPass  Error", ex.Message);
                outData = "";
                cardno = "";
                issuccess = false;
                isError = true;
            }
            return issuccess;
        }
    }
}
