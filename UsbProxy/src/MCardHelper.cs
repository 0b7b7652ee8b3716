/*
 * Wraps the MCard reader calls in static methods that open and close a USB card reader, store and
 * read text in blocks of M1 cards, change M1 sector keys, and read card serial numbers and
 * identity-card fields. The card reads and writes take Locker1 and then wait on autoEvent, and set
 * the event again in their finally, so only one card exchange runs at a time; most of them also
 * end with MCard.NoTCpu_Out. Static fields carry state between calls: the open flag, the
 * authentication key, the 16-byte read and write buffers, and the last identity-card number, which
 * is used to suppress repeated reads. OpenUsb should run first, because it sets the key and the
 * vid and pid that ReadIdentityCard passes on; the write methods reopen the device if needed, but
 * the reads do not. When authentication with the current key fails, several methods rekey sectors
 * from defalutKey through UpdateKey and then retry or return.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CardCommon;

namespace UsbProxy
{
    /// <summary>
    /// Every member is static, so all callers in the process share one reader state, one key and
    /// one pair of buffers.
    /// </summary>
    public class MCardHelper
    {
        // 读卡器是否打开
        private static bool isOpen = false;

        // 同步锁
        private static object syncLock = new object();

        // 密钥缓存
        private static byte[] authKey = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// authKey is the key the read and write methods authenticate with, and OpenUsb(cardKey,
        /// log) replaces it. defalutKey is passed as the old key when a card that rejects authKey
        /// is rekeyed, so rekeying works only on sectors that still carry those bytes.
        /// </summary>
        private static byte[] defalutKey = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        // 写卡数据区
        private static byte[] writeArea = new byte[16];

        // 读卡缓冲区
        private static byte[] readSnapArea = new byte[16];

        // M1卡物理序列号
        private static byte[] physicalSerialArea = new byte[4];

        // 二维码长度
        private static int verifyCodeLen = 77;

        // 块大小
        private static byte blockLen = 16;

        // 块尾大小
        private static byte tailerLen = 13;

        // 读卡器vid，pid
        private static ushort vid = 0;

        /// <summary>
        /// vid and pid stay 0 until OpenUsb(log) sets them; ReadIdentityCard passes them to
        /// Get_PersCard, so it depends on OpenUsb having run.
        /// </summary>
        private static ushort pid = 0;

        /// <summary>
        /// ReadIdentityCard tests this relative file name with File.Exists, so it resolves against
        /// the process's current directory; the name itself, not the file content, is what goes
        /// into the card record.
        /// </summary>
        private static string personPhoto = "szPhotoData.bmp";


        /// <summary>
        /// These three fields suppress repeated identity-number reads: a number is reported only
        /// when it differs from lastCardNo or isNewOrReCard is true. A reply with a non-zero status
        /// byte sets isNewOrReCard back to true, and so do the bar-code and mark reads.
        /// </summary>
        private static bool isNewOrReCard = true;    // 是否第一次读到卡
        private static string lastCardNo = "";        // 上一次读到的卡号
        private static DateTime lastCardNoTime;        // 上一次读到卡的时间


        /// <summary>
        /// The event starts signalled, so the first WaitOne passes at once. It resets on each
        /// WaitOne and each operation sets it in its finally, which makes it a second one-at-a-time
        /// gate under Locker1.
        /// </summary>
        private static System.Threading.AutoResetEvent autoEvent = new System.Threading.AutoResetEvent(true);


        #region 超时回调

        /// <summary>
        /// The timeout wrappers run the locked reads on a pool thread, so a read that timed out
        /// still holds this lock until its device call returns, and the next card call waits for
        /// it.
        /// </summary>
        private static readonly object Locker1 = new object();

        /// <summary>
        /// 读身份证号码
        /// </summary>
        /// <returns></returns>
        private static string ReadIdentityCardOnly()
        {
            // Returns the card number text, or an empty string on a device error, a non-zero
            // status byte, a repeated number or a swallowed exception.
            string result = string.Empty;

            int responseStatus;
            ushort wcomlen;
            // This fixed six-byte query is sent as-is by Send_Transparent_command; wcomlen below
            // must match its length.
            byte[] squerycmd = new byte[] { 0x02, 0x00, 0x05, 33, 0x03, 41};
            int[] mOutLen = new int[1];
            byte[] readbuf = new byte[40];

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    responseStatus = 0;
                    wcomlen = 6;

                    // mOutLen[0] receives the reply length and readbuf the reply. A positive
                    // status means the command failed, and the early return below still runs the
                    // finally.
                    responseStatus = MCard.Send_Transparent_command(wcomlen, squerycmd, mOutLen, readbuf);

                    if (responseStatus > 0) { return result; }
                    // Byte 3 of the reply is the status byte; zero means a number follows at byte
                    // 4.
                    if (readbuf[3] == 0)
                    {
                        // The number is the reply minus four leading and two trailing bytes. With
                        // mOutLen[0] = 24, the text comes from bytes 4 to 21, which is 18 bytes.
                        result = Encoding.Default.GetString(readbuf, 4, mOutLen[0] - 6);
                        
                        // A new number, or a re-armed read, is reported and remembered. The same
                        // number read again straight after yields an empty result, so a card left
                        // on the reader is reported once.
                        if (result != lastCardNo || isNewOrReCard)
                        {
                            lastCardNo = result;
                            lastCardNoTime = System.DateTime.Now;
                            isNewOrReCard = false;
                        }
                        else
                        {
                            result = string.Empty;
                        }
                    }
                    else
                    {
                        // A non-zero status byte arms the next read to report even the same number
                        // again.
                        isNewOrReCard = true;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    // Because the event is released in finally, this covers every early return and
                    // every swallowed exception.
                    autoEvent.Set();
                }
            }

            return result;
        }

        /// <summary>
        /// 读卡至结果(带超时时间的方式)—结束时间：时间大于超时设置的阀值（记录从调用读卡函数开始-读卡结束的时间。如果时间超过setTimeout设置的超时时间就返回false）
        /// </summary>
        /// <param name="timeOut">超时时间 (ms)</param>
        public static bool ReadIdentityCardOnlyNoByTimeOut(int timeOut, out string card, Action<string, string> log)
        {
            bool isSuccess = false;

            card = string.Empty;

            try
            {
                // BeginInvoke runs ReadIdentityCardOnly on a pool thread, so this thread can stop
                // waiting after timeOut milliseconds.
                var handle = new Func<string>(ReadIdentityCardOnly);
                var asyncResult = handle.BeginInvoke(null, null);
                // On timeout the background read is not cancelled. It finishes later and may still
                // update lastCardNo, and its result is dropped because EndInvoke is never called
                // for it.
                if (asyncResult.AsyncWaitHandle.WaitOne(timeOut, true))
                {
                    card = handle.EndInvoke(asyncResult);
                }
                else
                {
                    log.Invoke("超时", "ReadIdentityCardOnlyNoByTimeOut 超时，超时阀值=" + timeOut);
                }
                // Success means a non-empty number, so a timeout, a missing card and a repeat of
                // the last number all give false.
                if (string.IsNullOrEmpty(card))
                {
                    isSuccess = false;
                }
                else
                {
                    isSuccess = true;
                }
            }
            catch (System.Exception ex)
            {
                log.Invoke("异常", "ReadIdentityCardOnlyNoByTimeOut" + ex.ToString());
                isSuccess = false;
            }

            return isSuccess;
        }
        #endregion

        /// <summary>
        /// 是否打开 读卡器
        /// </summary>
        public static bool IsOpen
        {
            // This reflects only the last OpenUsb or CloseUsb result; it is not re-checked against
            // the device.
            get { return MCardHelper.isOpen; }
        }

        #region USB

        /// <summary>
        /// 打开USB设备
        /// </summary>
        /// <param name="cardKey">卡密钥，以此密钥读取身份证/扇区</param>
        /// <returns>是否打开成功</returns>
        public static bool OpenUsb(byte[] cardKey, Action<string, string> log)
        {
            // A null or wrong-length key is rejected before authKey is touched, so the previous
            // key stays in force.
            if (cardKey == null || cardKey.Length != 6)
            {
                log.Invoke("异常", "OpenUsb 传入秘钥格式不正确！");
                return false;
            }

            // This stores the caller's array itself, not a copy, so later changes to that array
            // change the key used for authentication.
            MCardHelper.authKey = cardKey;

            // The key is replaced even when the device is already open, because OpenUsb(log) skips
            // only the open call.
            return MCardHelper.OpenUsb(log);
        }

        /// <summary>
        /// 打开USB设备
        /// </summary>
        /// <returns>是否打开成功</returns>
        public static bool OpenUsb(Action<string, string> log)
        {
            // The device is opened only while isOpen is false; once it is true, a call only
            // refreshes lastCardNoTime and returns true.
            if (!MCardHelper.isOpen)
            {
                try
                {
                    // The ids are parsed from hex text: "3c4d" becomes 0x3C4D (15437) and "1a2b"
                    // becomes 0x1A2B (6699).
                    MCardHelper.vid = Convert.ToUInt16("3c4d", 16);
                    MCardHelper.pid = Convert.ToUInt16("1a2b", 16);
                    // syncLock serialises only the open call itself; the isOpen test above sits
                    // outside it.
                    lock (syncLock)
                    {
                        MCardHelper.isOpen = MCard.OpenUsbCom(MCardHelper.vid, MCardHelper.pid);
                        log.Invoke("OpenUsb", MCardHelper.isOpen.ToString());
                    }
                    if (!MCardHelper.isOpen)
                    {
                        log.Invoke("异常", "打开设备失败！");
                    }
                }
                catch (Exception ex)
                {
                    log.Invoke("异常", "打开设备失败！" + ex.Message);
                }
            }

            // This runs whether or not the device opened.
            lastCardNoTime = System.DateTime.Now;

            return MCardHelper.isOpen;
        }
        #endregion

        #region M1码

        #region 条码 存储条码信息

        /// <summary>
        /// 写二维码
        /// </summary>
        /// <param name="code">二维码内容</param>
        /// <returns></returns>
        public static bool WriteTwoDimensionCode(string code, Action<string, string> log)
        {
            // Writes a 77-character code over five M1 blocks and returns true only after all five
            // writes succeed.
            int responseStatus = 0;

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    // A null code throws here, is caught and logged, and the method returns
                    // false.
                    if (code.Length != verifyCodeLen)
                    {
                        log.Invoke("MCardHelper_WriteTwoDimensionCode_401", "验证码格式不合法！");
                        return false;
                    }

                    //如果没有打开则打开 USB 设备
                    if (!MCardHelper.isOpen)
                    {
                        MCardHelper.OpenUsb(log);
                    }
                    //发射M1射频卡寻卡指令
                    responseStatus = MCard.Find_M1();
                    // Throughout this class a status above zero is an error, and zero lets the
                    // method continue.
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_WriteTwoDimensionCode_404", "未发现M1卡！");
                        return false;
                    }
                    //写M1卡数据
                    byte[] byteCode = Encoding.Default.GetBytes(code);
                    // A failed authentication of sector 0 with authKey is treated as a card still
                    // on defalutKey: the card is rekeyed and then authenticated again below.
                    if (MCard.Auth_M1(0, 0, MCardHelper.authKey) != 0)
                    {
                        // UpdateKey calls NoTCpu_Out in its finally while the card is still in use
                        // here, so the card is found again before the second Auth_M1.
                        MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, log);
                        MCard.Find_M1();
                        // UpdateKey rekeys sectors 3 and 15 only; the code goes to sectors 0 to 2.
                        for (byte sector = 0; sector < 3; sector++)
                        {
                            MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, sector);
                        }
                    }
                    // Worked layout for 77 single-byte characters: bytes 0-15 go to sector 0 block
                    // 1, 16-31 to sector 0 block 2, 32-47 to sector 1 block 1, 48-63 to sector 1
                    // block 2, and 64-76 (tailerLen = 13) to sector 2 block 1; 16 × 4 + 13 = 77.
                    if (MCard.Auth_M1(0, 0, MCardHelper.authKey) == 0)
                    {
                        //块0
                        Buffer.BlockCopy(byteCode, 0, MCardHelper.writeArea, 0, MCardHelper.blockLen);
                        // writeArea holds one slice at a time and is overwritten by each BlockCopy
                        // before its write.
                        responseStatus = MCard.Write_M1_Data(0, 1, MCardHelper.blockLen, MCardHelper.writeArea);
                        if (responseStatus > 0)
                        {
                            log.Invoke("MCardHelper_WriteTwoDimensionCode", "写M1卡数据失败！");
                            return false;
                        }
                        //块1
                        Buffer.BlockCopy(byteCode, MCardHelper.blockLen, MCardHelper.writeArea, 0, MCardHelper.blockLen);
                        responseStatus = MCard.Write_M1_Data(0, 2, MCardHelper.blockLen, MCardHelper.writeArea);
                        if (responseStatus > 0)
                        {
                            log.Invoke("MCardHelper_WriteTwoDimensionCode", "写M1卡数据失败！");
                            return false;
                        }
                        // Each sector needs its own authentication before its blocks can be
                        // written, so a failure here leaves sector 0 already written.
                        if (MCard.Auth_M1(1, 0, MCardHelper.authKey) == 0)
                        {
                            //块4
                            Buffer.BlockCopy(byteCode, MCardHelper.blockLen * 2, MCardHelper.writeArea, 0, MCardHelper.blockLen);
                            responseStatus = MCard.Write_M1_Data(1, 1, MCardHelper.blockLen, MCardHelper.writeArea);
                            if (responseStatus > 0)
                            {
                                log.Invoke("MCardHelper_WriteTwoDimensionCode", "写M1卡数据失败！");
                                return false;
                            }
                            //块5
                            Buffer.BlockCopy(byteCode, MCardHelper.blockLen * 3, MCardHelper.writeArea, 0, MCardHelper.blockLen);
                            responseStatus = MCard.Write_M1_Data(1, 2, MCardHelper.blockLen, MCardHelper.writeArea);
                            if (responseStatus > 0)
                            {
                                log.Invoke("MCardHelper_WriteTwoDimensionCode", "写M1卡数据失败！");
                                return false;
                            }
                        }
                        else
                        {
                            log.Invoke("MCardHelper_WriteTwoDimensionCode_401", "认证M1卡扇区2失败！");
                            return false;
                        }
                        if (MCard.Auth_M1(2, 0, MCardHelper.authKey) == 0)
                        {
                            //块8
                            Buffer.BlockCopy(byteCode, MCardHelper.blockLen * 4, MCardHelper.writeArea, 0, MCardHelper.tailerLen);
                            // Only tailerLen bytes are copied and passed as the length for this
                            // last slice, which matches the 13 characters left after four full
                            // blocks.
                            responseStatus = MCard.Write_M1_Data(2, 1, MCardHelper.tailerLen, MCardHelper.writeArea);
                            if (responseStatus > 0)
                            {
                                log.Invoke("MCardHelper_WriteTwoDimensionCode", "写M1卡数据失败！");
                                return false;
                            }
                        }
                        else
                        {
                            log.Invoke("MCardHelper_WriteTwoDimensionCode_401", "认证M1卡扇区2失败！");
                            return false;
                        }
                    }
                    else
                    {
                        log.Invoke("MCardHelper_WriteTwoDimensionCode_401", "认证M1卡扇区1失败！");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and the method returns false.
                    log.Invoke("MCardHelper_WriteTwoDimensionCode","异常：" + ex.ToString());
                    return false;
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    // This runs after every return in the try and catch above, so each exit ends
                    // the card session and reopens the gate.
                    autoEvent.Set();
                }
            }

            // This is reached only when the three sector authentications and all five writes
            // passed.
            return true;
        }

        /// <summary>
        /// 读二维码
        /// </summary>
        /// <param name="qrCode">二维码内容</param>
        /// <returns></returns>
        public static bool ReadTwoDimensionCode(out string qrCode, Action<string, string> log)
        {
            // qrCode stays "-1" when the read stops early; on success it holds the five blocks
            // joined in write order.
            qrCode = "-1";
            // Unlike the write methods, this read does not open the device.
            lock (Locker1)
            try
            {
                autoEvent.WaitOne();

                //读M1卡数据
                StringBuilder sbQrCode = new StringBuilder();
                int responseStatus = 0;
                int[] byteLen = new int[1];            //数据长度
                //发射M1射频卡寻卡指令
                responseStatus = MCard.Find_M1();
                if (responseStatus > 0)
                {
                    log.Invoke("MCardHelper_ReadTwoDimensionCode_404", "未发现M1卡！");
                    return false;
                }
                // The read mirrors WriteTwoDimensionCode block for block but never rekeys, so a
                // card still on another key fails here.
                if (MCard.Auth_M1(0, 0, MCardHelper.authKey) > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode_401", "0,0验证M1卡失败！");
                    return false;
                }
                // The device fills byteLen, but it is not used here; each full block is decoded
                // from all 16 bytes of readSnapArea.
                responseStatus = MCard.Read_M1_Data(0, 1, byteLen, MCardHelper.readSnapArea);
                if (responseStatus > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode", "0,1读M1卡数据失败！");
                    return false;
                }
                // Decoding the whole buffer keeps any zero bytes as characters, so the text is not
                // trimmed at a terminator.
                sbQrCode.Append(Encoding.Default.GetString(MCardHelper.readSnapArea));
                responseStatus = MCard.Read_M1_Data(0, 2, byteLen, MCardHelper.readSnapArea);
                if (responseStatus > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode", "0,2读M1卡数据失败！");
                    return false;
                }
                sbQrCode.Append(Encoding.Default.GetString(MCardHelper.readSnapArea));
                if (MCard.Auth_M1(1, 0, MCardHelper.authKey) > 0)
                {
                    log.Invoke("MCardHelper_ReadTwoDimensionCode_401", "1,0验证M1卡失败！");
                    return false;
                }
                responseStatus = MCard.Read_M1_Data(1, 1, byteLen, MCardHelper.readSnapArea);
                if (responseStatus > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode", "1,1读M1卡数据失败！");
                    return false;
                }
                sbQrCode.Append(Encoding.Default.GetString(MCardHelper.readSnapArea));
                responseStatus = MCard.Read_M1_Data(1, 2, byteLen, MCardHelper.readSnapArea);
                if (responseStatus > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode", "1,2读M1卡数据失败！");
                    return false;
                }
                sbQrCode.Append(Encoding.Default.GetString(MCardHelper.readSnapArea));
                if (MCard.Auth_M1(2, 0, MCardHelper.authKey) > 0)
                {
                    log.Invoke("MCardHelper_ReadTwoDimensionCode_401", "2,0验证M1卡失败！");
                    return false;
                }
                responseStatus = MCard.Read_M1_Data(2, 1, byteLen, MCardHelper.readSnapArea);
                if (responseStatus > 0)
                {

                    log.Invoke("MCardHelper_ReadTwoDimensionCode", "2,1读M1卡数据失败！");
                    return false;
                }
                // The last block contributes its first tailerLen (13) bytes, giving 16 × 4 + 13 =
                // 77 bytes decoded in all.
                sbQrCode.Append(Encoding.Default.GetString(MCardHelper.readSnapArea, 0, MCardHelper.tailerLen));
                qrCode = sbQrCode.ToString();
            }
            catch (Exception ex)
            {
                log.Invoke("MCardHelper_ReadTwoDimensionCode","异常：" + ex.ToString());
            }
            finally
            {
                //停止M1卡操作
                MCard.NoTCpu_Out();

                autoEvent.Set();
            }

            return true;
        }
        #endregion

        #region 条码 存储完整的存储条码内容（假设是20字节，则会把16+4的内容都读出来）

        /// <summary>
        /// Uses the same timeout pattern as ReadIdentityCardOnlyNoByTimeOut, but here an exception
        /// from BeginInvoke or EndInvoke is not caught.
        /// </summary>
        public static bool ReadBarCodeByTimeOut(int timeOut, out string barCode, Action<string, string> log)
        {
            bool isResult = false;

            barCode = string.Empty;

            var handle = new Func<string>(ReadBarCode);
            var asyncResult = handle.BeginInvoke(null, null);
            // A timed-out read continues in the background and may still set isNewOrReCard later.
            if (asyncResult.AsyncWaitHandle.WaitOne(timeOut, true))
            {
                barCode = handle.EndInvoke(asyncResult);
            }
            else
            {
                log.Invoke("超时", "ReadBarCodeByTimeOut 超时，超时阀值=" + timeOut);
            }
            if (string.IsNullOrEmpty(barCode))
            {
                isResult = false;
            }
            else
            {
                isResult = true;
            }

            return isResult;
        }

        /// <summary>
        /// Reads sector 3 block 0 and returns its text cut at the first NUL, or an empty string on
        /// any failure; exceptions are swallowed.
        /// </summary>
        private static string ReadBarCode()
        {
            string result = string.Empty;

            int len = 0;

            int responseStatus = 0;
            int[] byteLen = new int[1];            //数据长度

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    //发射M1射频卡寻卡指令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        return result;
                    }

                    // No rekey is attempted here, unlike in ReadBarCode(out byte[], ...).
                    if (MCard.Auth_M1(3, 0, MCardHelper.authKey) > 0)
                    {
                        return result;
                    }
                    responseStatus = MCard.Read_M1_Data(3, 0, byteLen, MCardHelper.readSnapArea);
                    if (responseStatus > 0)
                    {
                        return result;
                    }
                    // The length reported by the device bounds the decode. With len = 16 and the
                    // bytes "AB12" followed by zeros, the loop finds the NUL at index 4 and cuts
                    // the string to "AB12".
                    len = byteLen[0];
                    result = Encoding.Default.GetString(MCardHelper.readSnapArea, 0, len);
                    for (int i = 0; i < len; i++)
                    {
                        if (result[i] == 0)
                        {
                            result = result.Substring(0, i);
                            break;
                        }
                    }
                    // Reading a bar code re-arms identity-number reporting, so the next
                    // identity-number read reports the same number again.
                    isNewOrReCard = true;
                }
                catch (Exception)
                {
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }
            return result;
        }

        /// <summary>
        /// 读条码
        /// </summary>
        ///  <param name="barCode">条码内容</param>
        /// <returns></returns>
        public static bool ReadBarCode(out string barCode, Action<string, string> log)
        {
            barCode = string.Empty;

            Byte[] barCodeBytes;

            int barCodeLen;

            // The byte overload fills the shared readSnapArea; decoding right away keeps a later
            // card call from changing the text.
            bool result = MCardHelper.ReadBarCode(out barCodeBytes, out barCodeLen, log);
            if (!result) return false;

            // The text is cut at the first NUL character, so "AB12" plus zero padding becomes
            // "AB12". When the rekey path left barCodeLen at 0, the result is empty.
            barCode = Encoding.Default.GetString(barCodeBytes, 0, barCodeLen);

            for (int i = 0; i < barCode.Length; i++)
            {
                if (barCode[i] == 0)
                {
                    barCode = barCode.Substring(0, i);
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// 读条码
        /// </summary>
        /// <param name="barCode">条码数据</param>
        /// <returns></returns>
        public static bool ReadBarCode(out byte[] barCode, out int barCodeLen, Action<string, string> log)
        {
            // barCode is the static readSnapArea itself, not a copy, so its contents change on the
            // next operation that reads or rekeys.
            barCode = MCardHelper.readSnapArea;
            barCodeLen = 0;
            int responseStatus = 0;
            int[] byteLen = new int[1];            //数据长度

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    //发射M1射影频率卡寻卡指特令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        return false;
                    }
                    // A card that rejects authKey is rekeyed from defalutKey, and the method
                    // returns true with barCodeLen 0; only a later call reads the data.
                    if (MCard.Auth_M1(3, 0, MCardHelper.authKey) != 0)
                    {
                        MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, log);
                        // byteLen was never filled on this path, so this value is 0.
                        barCodeLen = byteLen[0];
                        isNewOrReCard = true;
                    }
                    else
                    {
                        // This reads block 0 of sector 3, and byteLen[0] gives how many bytes of
                        // readSnapArea are valid.
                        responseStatus = MCard.Read_M1_Data(3, 0, byteLen, MCardHelper.readSnapArea);
                        if (responseStatus > 0)
                        {
                            log.Invoke("RFID读卡失败", "ReadBarCode 0,1读M1卡数据失败！");
                            return false;
                        }
                        barCodeLen = byteLen[0];

                        isNewOrReCard = true;
                    }
                }
                catch (Exception ex)
                {
                    log.Invoke("RFID读卡异常", "ReadBarCode 指定长度 异常：" + ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return true;
        }
        #endregion

        #region 条码 存条码到M1卡前面（假设是20字节，则会把16+4的内容都覆盖掉，会丢失原来的16+4中4字节数据）
        /// <summary>
        /// 写条码
        /// </summary>
        /// <param name="code">条码内容</param>
        /// <returns></returns>
        public static bool WriteBarCode(string code, Action<string, string> log)
        {
            // Writes the encoded text in one call to sector 3 block 0, rekeying first a card still
            // on defalutKey.
            lock (Locker1)
            {
                int responseStatus = 0;
                try
                {
                    autoEvent.WaitOne();

                    //如果没有打开则打开 USB 设备
                    if (!MCardHelper.isOpen)
                    {
                        MCardHelper.OpenUsb(log);
                    }
                    //发射M1射频卡寻卡指令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        log.Invoke("WriteBarCode", "未发现M1卡！");
                        return false;
                    }
                    //写M1卡数据
                    byte[] byteCode = Encoding.Default.GetBytes(code);
                    // UpdateKey(…, log) rekeys sector 3, the sector written here, so no per-sector
                    // rekey follows.
                    if (MCard.Auth_M1(3, 0, MCardHelper.authKey) != 0)
                    {
                        MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, log);
                        MCard.Find_M1();
                    }
                    // This is the second attempt with authKey; failing now means the card holds
                    // neither key for sector 3.
                    if (MCard.Auth_M1(3, 0, MCardHelper.authKey) == 0)
                    {
                        //块0
                        responseStatus = MCard.Write_M1_Data(3, 0, (byte)byteCode.Length, byteCode);
                        if (responseStatus > 0)
                        {
                            log.Invoke("RFID写卡失败", "WriteBarCode 写M1卡数据失败！");
                            return false;
                        }
                    }
                    else
                    {
                        log.Invoke("RFID写卡认证失败", "MCardHelper_WriteBarCode_401 认证M1卡扇区1失败！");
                        return false;
                    }
                }
                catch (System.Exception ex)
                {
                    log.Invoke("RFID写卡异常", "MCardHelper_WriteBarCode" + ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }
            return true;
        }
        #endregion

        #region 标记 读取完整内容

        /// <summary>
        /// 读条码
        /// </summary>
        ///  <param name="barCode">标记内容</param>
        /// <returns></returns>
        public static bool ReadCheckedMark(out string barCode, Action<string, string> log)
        {
            barCode = string.Empty;

            Byte[] barCodeBytes;

            int barCodeLen;

            // Follows the same shape as ReadBarCode(out string, ...), but over sector 15.
            bool result = MCardHelper.ReadCheckedMark(out barCodeBytes, out barCodeLen, log);
            if (!result) return false;

            barCode = Encoding.Default.GetString(barCodeBytes, 0, barCodeLen);

            for (int i = 0; i < barCode.Length; i++)
            {
                if (barCode[i] == 0)
                {
                    barCode = barCode.Substring(0, i);
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// 读条码
        /// </summary>
        /// <param name="barCode">标记数据</param>
        /// <returns></returns>
        public static bool ReadCheckedMark(out byte[] barCode, out int barCodeLen, Action<string, string> log)
        {
            // The shared-buffer rule of ReadBarCode applies here too: the array returned is
            // readSnapArea.
            barCode = MCardHelper.readSnapArea;
            barCodeLen = 0;
            int responseStatus = 0;
            int[] byteLen = new int[1];            //数据长度

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    //发射M1射影频率卡寻卡指特令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        return false;
                    }
                    // Sector 15 block 0 holds the mark. Sector 15 is the other sector UpdateKey
                    // rekeys, so the default-key fallback below covers it.
                    byte b = 15;
                    byte start = 0;

                    // On an authentication failure the card is rekeyed, true is returned and
                    // barCodeLen stays 0, so the string overload yields an empty mark.
                    if (MCard.Auth_M1(b, 0, MCardHelper.authKey) != 0)
                    {
                        MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, log);
                        barCodeLen = byteLen[0];
                        isNewOrReCard = true;
                    }
                    else
                    {
                        responseStatus = MCard.Read_M1_Data(b, start, byteLen, MCardHelper.readSnapArea);
                        if (responseStatus > 0)
                        {
                            log.Invoke("RFID读卡失败", "ReadCheckedMark ,1读M1卡数据失败！");
                            return false;
                        }
                        barCodeLen = byteLen[0];

                        isNewOrReCard = true;
                    }
                }
                catch (Exception ex)
                {
                    log.Invoke("RFID读卡异常", "ReadCheckedMark 指定长度 异常：" + ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return true;
        }

        #endregion

        #region 标记 存放到特定区域(这个区域是15，0)
        /// <summary>
        /// 写条码
        /// </summary>
        /// <param name="code">标记内容</param>
        /// <returns></returns>
        public static bool WriteCheckedMark(string code, Action<string, string> log)
        {
            // Mirrors WriteBarCode, aimed at sector 15 block 0; the text is written in one call
            // with its encoded byte count.
            lock (Locker1)
            {
                int responseStatus = 0;
                try
                {
                    autoEvent.WaitOne();

                    //如果没有打开则打开 USB 设备
                    if (!MCardHelper.isOpen)
                    {
                        MCardHelper.OpenUsb(log);
                    }
                    //发射M1射频卡寻卡指令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        log.Invoke("WriteCheckedMark", "未发现M1卡！");
                        return false;
                    }
                    //写M1卡数据
                    byte[] byteCode = Encoding.Default.GetBytes(code);
                    byte b = 15;
                    byte start = 0;
                    // Rekeys and finds the card again as in WriteBarCode; sector 15 is one of the
                    // two sectors UpdateKey changes.
                    if (MCard.Auth_M1(b, 0, MCardHelper.authKey) != 0)
                    {
                        MCardHelper.UpdateKey(MCardHelper.defalutKey, MCardHelper.authKey, log);
                        MCard.Find_M1();
                    }
                    if (MCard.Auth_M1(b, 0, MCardHelper.authKey) == 0)
                    {
                        //块0
                        responseStatus = MCard.Write_M1_Data(b, start, (byte)byteCode.Length, byteCode);
                        if (responseStatus > 0)
                        {
                            log.Invoke("RFID写卡失败", "WriteCheckedMark 写M1卡数据失败！");
                            return false;
                        }
                    }
                    else
                    {
                        log.Invoke("RFID写卡认证失败", "标记扇区密码认证失败！");
                        return false;
                    }
                }
                catch (System.Exception ex)
                {
                    log.Invoke("RFID写卡异常", "MCardHelper_WriteBarCode" + ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 更改密钥
        /// </summary>
        /// <param name="oldKey">原密码</param>
        /// <param name="newKey">新密码</param>
        /// <returns>是否成功</returns>
        public static bool UpdateKey(byte[] oldKey, byte[] newKey, Action<string, string> log)
        {
            // Rekeys the trailers of sectors 3 and 15, each only if oldKey authenticates; a sector
            // that rejects oldKey is skipped without a log entry and the method goes on. It takes
            // neither Locker1 nor autoEvent, so card operations that already hold them call it
            // directly.
            try
            {
                int responseStatus = 0;
                int[] byteLen = new int[1];
                // Only newKey's length is checked; oldKey goes to Auth_M1 unchecked.
                if (newKey.Length != 6)
                {
                    log.Invoke("MCardHelper_UpdateKey_401", "秘钥长度不对！");
                    return false;
                }
                //发射M1射频卡寻卡指令
                responseStatus = MCard.Find_M1();
                if (responseStatus > 0)
                {
                    log.Invoke("MCardHelper_UpdateKey_404", "未发现M1卡！");
                    return false;
                }
                byte b = 3;
                if (MCard.Auth_M1(b, 0, oldKey) == 0)
                {
                    // Block 3 of a sector is its trailer. The current trailer is read first so
                    // that bytes 6 to 9 survive the rewrite.
                    responseStatus = MCard.Read_M1_Data(b, 3, byteLen, MCardHelper.readSnapArea);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_UpdateKey", "读取扇区密码失败");
                        return false;
                    }
                    //新密钥写入密钥A、密钥B区
                    Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 0, newKey.Length);
                    // newKey lands at offsets 0-5 and 10-15 of the 16-byte trailer; bytes 6-9,
                    // read from the card above, are written back unchanged.
                    Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 10, newKey.Length);
                    // Writes all 16 bytes of readSnapArea back to the trailer.
                    responseStatus = MCard.Write_M1_Data(b, 3, (byte)MCardHelper.readSnapArea.Length, MCardHelper.readSnapArea);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_UpdateKey", "更改条码扇区密码失败！");
                        return false;
                    }
                }
                // Sector 15 is processed even when sector 3 was skipped for a key mismatch.
                b = 15;
                if (MCard.Auth_M1(b, 0, oldKey) == 0)
                {
                    responseStatus = MCard.Read_M1_Data(b, 3, byteLen, MCardHelper.readSnapArea);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_UpdateKey", "读取标记扇区密码失败！");
                        return false;
                    }
                    //新密钥写入密钥A、密钥B区
                    Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 0, newKey.Length);
                    Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 10, newKey.Length);
                    responseStatus = MCard.Write_M1_Data(b, 3, (byte)MCardHelper.readSnapArea.Length, MCardHelper.readSnapArea);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_UpdateKey", "更改标记扇区密码失败！");
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                log.Invoke("RFID更改密码异常", "MCardHelper_UpdateKey" + ex.ToString());
            }
            finally
            {
                //停止M1卡操作
                MCard.NoTCpu_Out();
            }
            // This is reached after both sectors, including when either was skipped for a key
            // mismatch.
            return true;
        }

        /// <summary>
        /// 更改一个扇区的密钥A、密钥B，存取控制位不变
        /// </summary>
        /// <param name="sector">扇区</param>
        /// <returns>是否成功</returns>
        private static bool UpdateKey(byte[] oldKey, byte[] newKey, byte sector)
        {
            // Per-sector form used by WriteTwoDimensionCode, with no card search, no NoTCpu_Out
            // and no log, so the caller must already have a card selected.
            int[] byteLen = new int[1];
            // Because of short-circuit evaluation, the trailer is read only when authentication
            // with oldKey succeeded; either failure returns false before anything is written.
            if (MCard.Auth_M1(sector, 0, oldKey) != 0 || MCard.Read_M1_Data(sector, 3, byteLen, MCardHelper.readSnapArea) > 0)
            {
                return false;
            }
            Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 0, newKey.Length);
            Buffer.BlockCopy(newKey, 0, MCardHelper.readSnapArea, 10, newKey.Length);
            // Success means the trailer write returned status 0; the keys go to the same offsets
            // 0-5 and 10-15 as in UpdateKey(…, log).
            return MCard.Write_M1_Data(sector, 3, (byte)MCardHelper.readSnapArea.Length, MCardHelper.readSnapArea) == 0;
        }

        /// <summary>
        /// 读CPU卡序列号
        /// </summary>
        /// <param name="cpuNo">卡号</param>
        /// <returns>是否读取成功</returns>
        public static bool ReadCpuNo(out string cpuNo, Action<string, string> log)
        {
            cpuNo = string.Empty;

            // Reads the serial of a CPU card rather than an M1 card, using Find_NoTCpu for the
            // search.
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    int[] mOutLen = new int[1];
                    byte[] pOutData = new byte[8];
                    int responseStatus = 0;
                    //发射CPU射影频率卡寻卡指特令
                    responseStatus = MCard.Find_NoTCpu();
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadCpuNo_404", "未发现CPU卡！");
                        return false;
                    }
                    else
                    {
                        // pOutData is 8 bytes, and the whole array is converted whatever length
                        // mOutLen[0] reports.
                        responseStatus = MCard.Get_NoTCpu_Screen_Sn(mOutLen, pOutData);
                        if (responseStatus > 0)
                        {
                            log.Invoke("MCardHelper_ReadCpuNo", "读M1卡数据失败！");
                            return false;
                        }
                            cpuNo = CardCommon.StrUtils.ToHexString(pOutData);
                    }
                }
                catch (Exception ex)
                {
                    log.Invoke("MCardHelper_ReadCpuNo", ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return true;
        }

        #endregion

        #region 身份证
        /// <summary>
        /// 读身份证
        /// </summary>
        /// <param name="card">身份证</param>
        /// <returns>是否读取成功</returns>
        public static bool ReadIdentityCard(out CardCommon.IdentityCard card, Action<string, string> log)
        {
            // Reads nine text fields in a fixed order; the first failing step returns false and
            // leaves card with the fields already filled.
            int responseStatus = 0;
            card = new IdentityCard();
            int[] mOutLen = new int[1];
            byte[] pOutData = new byte[100];
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    // Uses the vid and pid set by OpenUsb, which are 0 before OpenUsb runs.
                    responseStatus = MCard.Get_PersCard(MCardHelper.vid, MCardHelper.pid);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "读取身份证信息执行失败！请检查身份证是否正确放置！");
                        return false;
                    }

                    //读取身份证中文姓名值
                    responseStatus = MCard.Get_PersCard_Part(1, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证姓名失败！");
                        return false;
                    }
                    // pOutData is reused for each field, and mOutLen[0] from the latest call
                    // bounds the decode, so stale bytes past it are ignored.
                    card.name = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);
                    //读取身份证性别值
                    responseStatus = MCard.Get_PersCard_Part(2, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证性别失败！");
                        return false;
                    }
                    card.sex = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证名族值
                    responseStatus = MCard.Get_PersCard_Part(3, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证民族失败！");
                        return false;
                    }
                    card.nation = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证身份证出生日期值
                    responseStatus = MCard.Get_PersCard_Part(4, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证出生日期失败！");
                        return false;
                    }
                    card.dateOfBirth = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证身份证地址值
                    responseStatus = MCard.Get_PersCard_Part(5, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证地址失败！");
                        return false;
                    }
                    card.address = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证身份证号码值
                    responseStatus = MCard.Get_PersCard_Part(6, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证ID号码失败！");
                        return false;
                    }
                    card.identityCardNo = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证发证机关
                    responseStatus = MCard.Get_PersCard_Part(7, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证签发机关失败！");
                        return false;
                    }
                    card.issuingAuthority = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证有效期起始日期
                    responseStatus = MCard.Get_PersCard_Part(8, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证有效起始日期失败！");
                        return false;
                    }
                    card.effectiveStartDate = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    //读取身份证有效期截止日期
                    responseStatus = MCard.Get_PersCard_Part(9, mOutLen, pOutData);
                    if (responseStatus > 0)
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证有效终止日期失败！");
                        return false;
                    }
                    card.effectiveEndDate = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);
                    // The photo check is only a file-existence test on personPhoto in the current
                    // directory.
                    if (File.Exists(personPhoto))
                    {
                        card.photoJPGBase64 = personPhoto;
                    }
                    else
                    {
                        log.Invoke("MCardHelper_ReadIdentityCard", "获取身份证图片失败！");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    log.Invoke("MCardHelper_ReadIdentityCard", ex.ToString());
                    return false;
                }
                finally
                {
                    autoEvent.Set();
                }
            }

            // An exception returns false in the catch above, with card holding only the fields
            // read before it.
            return true;
        }

        /// <summary>
        /// 读第二代身份证
        /// </summary>
        /// <returns></returns>
        public static bool ReadIdentityCardCompact(out string card, Action<string, string> log)
        {
            card = string.Empty;

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    int responseStatus = 0;

                    int[] mOutLen = new int[1];

                    // Queries field 6 directly with Get_PersCard_Field_Info into a 40-byte buffer,
                    // without calling Get_PersCard first.
                    byte[] pOutData = new byte[40];

                    //获取身份证号码值
                    responseStatus = MCard.Get_PersCard_Field_Info(6, mOutLen, pOutData);
                    // A failure here returns false without a log entry.
                    if (responseStatus > 0)
                    {
                        return false;
                    }
                    card = Encoding.Default.GetString(pOutData, 0, mOutLen[0]);

                    // An empty decoded number counts as failure.
                    if (string.IsNullOrEmpty(card)) return false;
                }
                catch (Exception ex)
                {
                    log.Invoke("ReadIdentityCardCompact", ex.ToString());
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return true;
        }

        /// <summary>
        /// 读身份证号码
        /// </summary>
        /// <returns></returns>
        public static bool ReadIdentityCardOnlyNo(out string card, Action<string, string> log)
        {
            // Uses the same query and repeat suppression as ReadIdentityCardOnly, but runs on the
            // caller's thread, logs exceptions and reports through flag.
            bool flag = false;

            card = string.Empty;

            lock (Locker1)
            {

                try
                {
                    autoEvent.WaitOne();

                    int responseStatus;
                    ushort wcomlen;
                    byte[] squerycmd = new byte[] { 0x02, 0x00, 0x05, 33, 0x03, 41 };//0x21
                    int[] mOutLen = new int[1];
                    byte[] readbuf = new byte[40];

                    responseStatus = 0;
                    wcomlen = 6;
                    responseStatus = MCard.Send_Transparent_command(wcomlen, squerycmd, mOutLen, readbuf);

                    // A failed command leaves isNewOrReCard unchanged, unlike a reply with a
                    // non-zero status byte.
                    if (responseStatus > 0) { flag = false; }
                    else
                    {
                        if (readbuf[3] == 0)
                        {
                            // Takes the same slice as ReadIdentityCardOnly: reply bytes from index
                            // 4, length mOutLen[0] - 6.
                            card = Encoding.Default.GetString(readbuf, 4, mOutLen[0] - 6);
                            flag = true;
                            // A repeated number is blanked and reported as false until a reply
                            // with a non-zero status byte, or a bar-code or mark read, re-arms
                            // isNewOrReCard.
                            if (card != lastCardNo || isNewOrReCard)
                            {
                                lastCardNo = card;
                                lastCardNoTime = System.DateTime.Now;
                                flag = true;
                                isNewOrReCard = false;
                            }
                            else
                            {
                                card = "";
                                flag = false;
                            }
                        }
                        else
                        {
                            flag = false;
                            isNewOrReCard = true;
                        }
                        // An empty slice also ends as false; for example, a reply of exactly 6
                        // bytes gives length 6 - 6 = 0.
                        if (string.IsNullOrEmpty(card)) flag = false; ;
                    }

                }
                catch (Exception ex)
                {
                    log.Invoke("ReadIdentityCardOnlyNo", ex.ToString());
                    flag = false;
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return flag;
        }

        #endregion

        /// <summary>
        /// 关闭USB设备
        /// </summary>
        /// <returns>关闭USB设备</returns>
        public static bool CloseUsb()
        {
            // Takes Locker1 but not autoEvent, and Monitor.Enter with lockTaken releases the lock
            // only if it was acquired. isOpen is cleared whatever CloseUsbCom returns, so the next
            // OpenUsb tries to open again.
            bool result = false;
            bool lockTaken = false;
            try { System.Threading.Monitor.Enter(Locker1, ref lockTaken); result = MCard.CloseUsbCom(); MCardHelper.isOpen = false; }
            finally { if (lockTaken) System.Threading.Monitor.Exit(Locker1); }

            return result;
        }

        /// <summary>
        /// 读卡片序列号
        /// </summary>
        /// <returns>卡器ID</returns>
        public static int ReadSerialCode(out string serialno, Action<string, string> log)
        {
            // Returns 0 with the hex serial, -10 when no M1 card answers, and -11 when the UID
            // read fails or throws.
            serialno = string.Empty;

            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    int responseStatus = 0;
                    ushort wcomlen;
                    int[] mOutLen = new int[1];

                    //发射M1射影频率卡寻卡指特令
                    responseStatus = MCard.Find_M1();
                    if (responseStatus > 0)
                    {
                        return -10;
                    }
                    //获取M1卡物理序列号
                    responseStatus = MCard.Get_M1_Physical_Uid(mOutLen, MCardHelper.physicalSerialArea);
                    // physicalSerialArea is 4 bytes and is converted in full; its contents persist
                    // in the static field between calls.
                    if (responseStatus > 0)
                    {
                        return -11;
                    }
                    wcomlen = (ushort)mOutLen[0];

                    serialno = CardCommon.StrUtils.MakeHexString(MCardHelper.physicalSerialArea);
                }
                catch (Exception ex)
                {
                    log.Invoke("ReadSerialCode", ex.ToString());
                    return -11;
                }
                finally
                {
                    //停止M1卡操作
                    MCard.NoTCpu_Out();

                    autoEvent.Set();
                }
            }

            return 0;
        }

        /// <summary>
        /// Counts the characters first so the char array fits exactly, then decodes with
        /// Encoding.Default; a null array throws.
        /// </summary>
        private static string ConvertToString(byte[] thebyte)
        {
            char[] thechar = new char[Encoding.Default.GetCharCount(thebyte, 0, thebyte.Length)];

            Encoding.Default.GetChars(thebyte, 0, thebyte.Length, thechar, 0);
            string strconvert = new string(thechar);

            return strconvert;
        }
    }
}
