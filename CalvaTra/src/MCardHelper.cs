/*
 * Drives an RFID and identity-card reader through the static Commmon wrapper and keeps all device
 * state in static fields, so every caller shares one open port and one key. OpenMCARDCom or
 * OpenCom must run first: it scans for the reader, stores the detected id in ComId, sets ComPort
 * for the IC_* sector calls, and stores the sector key in authKey. Identity-card reads go through
 * DoRead_Content, which authenticates and then loads the card content before GetCardInfo fields
 * are fetched. Barcode and checked-mark reads and writes use IC_ReadData and IC_WriteData on
 * sectors 3 and 15 with authKey, and re-key the card from defalutKey when authKey is refused. The
 * identity, write and serial operations take Locker1 and then wait on autoEvent, setting the event
 * again in finally. Results come back through out parameters, failures go to the supplied log
 * callback, and most catch blocks log and rethrow.
 */
using System;
using System.Text;
using System.Threading;
using CardCommon;

namespace CalvaTra
{
    /// <summary>
    /// 中控RFID操作实例类
    /// </summary>
    public class MCardHelper
    {
        /// <summary>
        /// 一般取值128
        /// </summary>
        private const Int32 cbDataSize = 128;

        /// <summary>
        /// Capacity, in characters, of the buffer handed to getJPGPhotoBase64 in ReadIdentityCard:
        /// 1024 * 1024 / 4 = 262144.
        /// </summary>
        private const Int32 GphotoSize = 1024 * 1024 / 4;
        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private static bool isComOpen = false;

        /// <summary>
        /// COM的读取锁定锁，同一时间只允许一个程序读取Com
        /// </summary>
        private static object syncLock = new object();

        /// <summary>
        /// MCARD串口名称
        /// </summary>
        private static string MCardPortName = "COM1";

        /// <summary>
        /// Mcard卡的密码 密钥，如果要写卡，需要把这里的FFFFFFFFFFFF这12位字符改成约定好的12位字符
        /// </summary>
        private static string authKey = "FFFFFFFFFFFF";

        /// <summary>
        /// Old key passed to UpdateKey when sectors 3 and 15 are re-keyed to authKey; the write
        /// methods fall back to that re-keying when a read with authKey is refused.
        /// </summary>
        private static string defalutKey = "FFFFFFFFFFFF";

        /// <summary>
        /// 身份密钥标识 4
        /// 0 表示A认证证，1表示B认证
        /// </summary>
        private static int keyMode =  0;

        /// <summary>
        /// 一个block的长度 16
        /// </summary>
        private static byte[] writeArea = new byte[16];
        /// <summary>
        /// 读取写入块的地址 16
        /// </summary>
        private static byte[] readSnapArea = new byte[16];
        /// <summary>
        /// 序列号 4
        /// </summary>
        private static byte[] physicalSerialArea = new byte[4];
        /// <summary>
        /// 验证码 77,读取验证码时该缓冲区至少77（2代证）/87(2代证+buffer) 个字节。
        /// </summary>
        private static int verifyCodeLen = 77;
        /// <summary>
        /// 静态跳出一个block的长度 16
        /// </summary>
        private static byte blockLen = 16;
        /// <summary>
        /// 结尾的长度13
        /// </summary>
        private static byte tailerLen = 13;
        /// <summary>
        /// 厂商ID
        /// </summary>
        private static ushort vid = 0;
        /// <summary>
        /// 产品ID
        /// </summary>
        private static ushort pid = 0;
        /// <summary>
        /// 图片存储的位置
        /// </summary>
        private static string personPhoto = "szPhotoData.bmp";

        /// <summary>
        /// 打开端口号
        /// </summary>
        private static int ComId = 0;
        /// <summary>
        /// 文件内容的序号
        /// </summary>
        private static int IdentityContentIndex =2;

        /// <summary>
        /// 是否连接成功
        /// </summary>
        private static bool IsConnected = false;
        /// <summary>
        /// 是否校验成功
        /// </summary>
        private static bool IsAuthenticate = false;

        /// <summary>
        /// 是否读取成功
        /// </summary>
        private static bool IsRead_Content = false;

        private static int Port = 0;

        /// <summary>
        /// True between a successful OpenCom scan and the next CloseCom; while it holds, the
        /// OpenMCARDCom overloads skip the scan and reuse the stored ComId.
        /// </summary>
        public static bool IsComOpen
        {
            get { return isComOpen; }
        }

        /// <summary>
        /// 串口号命名如COM1-COM16
        /// 密码为扇区15的密码，可以自己设置，也可统一提供
        /// 注：初始化卡片的过程中该密码必须和约定的密码相同
        /// 初始化中控RFID的com端口
        /// </summary>
        /// <param name="mCardPortName"></param>
        /// <param name="mCardKey"></param>
        /// <returns></returns>
        public static bool OpenMCARDCom(string mCardPortName, string mCardKey,Action<string,string> log)
        {

            bool isComOpenSuccess = false;

            int comId = -1;

            // The key must be exactly 12 characters, the same length UpdateKey checks; null or any
            // other length is logged and rejected before authKey or the port name is touched.
            if (mCardKey == null || mCardKey.Length != 12)
            {
                log("中控RFID设置失败", "OpenCom 传入秘钥格式不正确！");
                return false;
            }

            // An empty or null port name is rejected even when detection would have found a port,
            // because the name is the fallback used below.
            if (mCardPortName == null || mCardPortName.Length == 0)
            {
                log("中控RFID设置失败", "OpenCom MCARD串口号未设置！");
                return false;
            }
            comId = -1;
            // authKey is replaced even when the port is already open, so later reads and writes
            // use the new key without reopening.
            authKey = mCardKey;
            // Only the first successful open scans the ports; after that the stored ComId is
            // reused and the result is true.
            if (!isComOpen)
            {
                isComOpenSuccess = OpenCom(out comId,log);
            }
            else
            {
                comId = ComId;
                isComOpenSuccess = true;
            }


            // A detected port from 1 to 16 wins over the supplied name, e.g. detection returning 4
            // sets the name to "COM4" and ComPort to 4 whatever mCardPortName held.
            if (comId > 0 && comId < 17)
            {
                MCardPortName = "COM" + comId;
                ComPort = comId;
            }
            else
            {
                // The supplied name is kept as given and is what the log line below reports.
                MCardPortName = mCardPortName;
                // Fallback when detection gave no usable port: the digits that end the name are the
                // port number, so "COM7" gives 7 and "/dev/ttyS2" gives 2. A name like "COMx"
                // makes int.Parse throw.
                ComPort = int.Parse(System.Text.RegularExpressions.Regex.Match(MCardPortName, @"\d+$").Value);
            }

            log("OpenCom", "MCARD串口号：" + MCardPortName);
            return isComOpenSuccess;

        }

        public static bool OpenMCARDCom(out int comId,string mCardKey,Action<string,string> log)
        {
            // Same flow as the first overload, but with no port name to fall back on; the detected
            // id is handed back through comId.
            bool isComOpenSuccess = false;

            comId = -1;

            if (mCardKey == null || mCardKey.Length != 12)
            {
                log("中控RFID设置失败", "OpenCom 传入秘钥格式不正确！");
                return false;
            }

            authKey = mCardKey;
            if (!isComOpen)
            {
                isComOpenSuccess = OpenCom(out comId, log);
            }
            else
            {
                comId = ComId;
                isComOpenSuccess = true;
            }
        
            // Any positive id is accepted here. When detection gives no port above 0, ComPort and
            // MCardPortName keep their previous values, and ComPort starts at 0.
            if (comId>0)
            {
                MCardPortName = "COM" + comId;
                ComPort = comId;
            }


            log("OpenCom", "MCARD串口号：" + MCardPortName);
            return isComOpenSuccess;

        }

        /// <summary>
        /// Overload for callers that need only the open result and not the port id.
        /// </summary>
        public static bool OpenCom(Action<string,string> log)
        {
            int comId = 0;
            return OpenCom(out comId, log);
        }

        public static bool OpenCom(out int comId,Action<string,string> log)
        {
            // Only a closed port is scanned; calls made while it is open skip straight to
            // reporting the stored ComId.
            if (!isComOpen)
            {
                
                    // Reset before the scan so a failed scan leaves ComId at 0 rather than an
                    // earlier port.
                    ComId = 0;

                    lock (syncLock)
                    {
                   
                        //Scans the port status and return the available ports.
                        ComId = Commmon.InitCommExt();

                        // InitCommExt returns the port it found; only a value above 0 marks the
                        // port as open, and anything else is logged as a failed open.
                        if (ComId > 0)
                        {
                            isComOpen = true;
                            log("中控身份证读卡器初始化成功", "打开设备成功，打开端口号：" + ComId);
                        }
                        else
                        {

                            log("中控身份证读卡器初始化失败", "中控身份证读卡器，打开设备失败！");

                        }

                    }
                    
       

            }

            // Runs whether or not a scan happened: an open port returns true with its stored id,
            // and a failed scan returns false with comId 0.
            comId = ComId;
            // Records the time of every open attempt, including calls on an already open port.
            lastCardNoTime = DateTime.Now;
            return isComOpen;
        }


        /// <summary> 
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public static bool CloseCom()
        {
            bool isCloseComSuccess = false;
            // Taking Locker1 means the port cannot be closed while a locked card operation holds
            // the reader.
            lock (Locker1)
            {
                if (isComOpen)
                {
                    // Success only when CloseComm returns 1; when the port was not open, the
                    // result stays false.
                    if (Commmon.CloseComm() == 1)
                    {
                        isCloseComSuccess = true;
                    }
                    else
                    {
                        isCloseComSuccess = false;
                    }
                }
                // The flag is cleared even when CloseComm fails, so the next OpenCom rescans
                // instead of reusing ComId.
                isComOpen = false;
            }
            return isCloseComSuccess;
        }



        /// <summary>
        /// 
        /// 身份认证
        /// </summary>
        /// <returns></returns>
        private static Boolean DoAuthenticate()
        {
            // Authenticate reports success as 1. Any other status clears IsAuthenticate, which
            // ReadIdentityCardOnly and ReadIdentityCard test after DoRead_Content.
            Int32 status = Commmon.Authenticate();

            if (status == 1)
            {
                IsAuthenticate = true;
            }
            else
            {
                IsAuthenticate = false;
            }

            return IsAuthenticate;
        }



        /// <summary>
        /// 
        /// 读取身份证扇区内容
        /// 必须先校验成功
        /// </summary>
        /// <returns></returns>
        private static Boolean DoRead_Content()
        {
            // Both flags are rewritten on every call, so a caller testing them right afterwards
            // never sees values left from an earlier card.
            IsRead_Content = false;
            
            if (DoAuthenticate())
            {
                // The content at IdentityContentIndex is loaded only after authentication
                // succeeds; status 1 is success.
                Int32 status = Commmon.Read_Content(IdentityContentIndex);
                if (status == 1)
                {
                    IsRead_Content = true;
                }
                else
                {
                    IsRead_Content= false;
                }
            }
            else
            {
                IsRead_Content = false;
            }

            return IsRead_Content;
        }



        /// <summary>
        /// 
        /// 只读取完整卡号，不做其他判断
        /// 必须先校验成功
        /// </summary>
        /// <returns></returns>
        private static String ReadIdentityCardOnly()
        {
            // Stays empty when authentication or the content read fails, and callers treat empty
            // as no card read.
            String card = String.Empty;
            DoRead_Content();
            if (IsAuthenticate && IsRead_Content)
            {
                StringBuilder buffer = new StringBuilder(cbDataSize);
                // Field index 5 is the one ReadIdentityCard stores as identityCardNo, so this
                // fetches only the card number.
                Commmon.GetCardInfo(5, buffer);
                card = buffer.ToString();
                
            }
            return card;
        }


        /// <summary>
        /// 超时读取数据限制
        /// </summary>
        /// <param name="timeOut"></param>
        /// <param name="card"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadIdentityCardOnlyNoByTimeOut(int timeOut, out string card,Action<string,string> log)
        {
            // Success needs a non-empty card number within timeOut milliseconds. A timeout leaves
            // card empty and returns false even if the read later finishes, because the callback
            // discards that late result.
            bool isSuccess = false;
            card = string.Empty;
            bool readPending = false;
            // Lock order is Locker1 first, then autoEvent. The event is set again in finally,
            // or once a timed-out read ends, so an exception does not block the next caller.
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();
                    Func<string> operation = ReadIdentityCardOnly;
                    // The read runs on a thread-pool delegate so the caller can give up after
                    // timeOut milliseconds. On a timeout the delegate keeps running against the
                    // device, and autoEvent stays reset until it ends and EndInvoke is called.
                    IAsyncResult ar = operation.BeginInvoke(null, null);
                    // Passing true as the second argument leaves the synchronization context
                    // before waiting; a false result means the read had not finished within
                    // timeOut.
                    if (ar.AsyncWaitHandle.WaitOne(timeOut, true))
                    {
                        card = operation.EndInvoke(ar);
                    }
                    else
                    {
                        log("读取身份证超时", "ReadIdentityCardOnlyNoByTimeOut 超时，超时阀值=" + timeOut);
                        ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, (state, timedOut) =>
                        {
                            try
                            {
                                operation.EndInvoke(ar);
                            }
                            catch (Exception e2)
                            {
                                log("读取身份证异常", "ReadIdentityCardOnlyNoByTimeOut" + e2.ToString());
                            }
                            finally
                            {
                                autoEvent.Set();
                            }
                        }, null, Timeout.Infinite, true);
                        // Marks that the callback now owns the event release, so the finally below
                        // does not set autoEvent while the device is still in use.
                        readPending = true;
                    }

                    if (string.IsNullOrEmpty(card))
                    {
                        isSuccess = false;
                    }
                    else
                    {
                        isSuccess = true;
                    }


                }
                catch (Exception e1)
                {
                    log("读取身份证异常", "ReadIdentityCardOnlyNoByTimeOut" + e1.ToString());
                   
                    isSuccess = false;
                    // The exception propagates after logging; the finally runs first, so autoEvent
                    // is set again unless a timed-out read is still pending.
                    throw e1;
                }
                finally
                {
                    if (!readPending)
                    {
                        autoEvent.Set();
                    }
                }
            }

            return isSuccess;
        }


        /// <summary>
        /// 读取身份证全部信息
        /// </summary>
        /// <param name="card"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadIdentityCard(out CardCommon.IdentityCard card, Action<string, string> log)
        {
            // Created up front so the out value is never null, even when the card cannot be read
            // or an exception propagates.
            card = new CardCommon.IdentityCard();
            bool isSuccess = false;
            lock (Locker1)
            {
                try
                {
                    // Waits until no other locked operation, and no timed-out identity read still
                    // running on the pool, holds the reader.
                    autoEvent.WaitOne();

                    DoRead_Content();

                    if (IsAuthenticate && IsRead_Content)
                    {

                        StringBuilder buffer = new StringBuilder(cbDataSize);

                        // Indices 0 to 8 are fetched one at a time into the same buffer, and the
                        // switch stores each in its own field; the loop ends after index 8.
                        Int32 iStringIndex = 0;
                        //单个读取
                        while (iStringIndex <= 8)
                        {
                            Commmon.GetCardInfo(iStringIndex, buffer);

                            switch (iStringIndex)
                            {
                                case 0:
                                    card.name = buffer.ToString();
                                    break;
                                case 1:
                                    card.sex = buffer.ToString();
                                    break;
                                case 2:
                                    card.nation = buffer.ToString();
                                    break;
                                case 3:
                                    // The birth date arrives as eight digits and is reformatted,
                                    // e.g. "19900102" becomes "1990-01-02"; a shorter value makes
                                    // Substring throw, which the catch logs and rethrows.
                                    card.dateOfBirth = buffer.ToString().Substring(0, 4) + "-" + buffer.ToString().Substring(4, 2) + "-" + buffer.ToString().Substring(6, 2);
                                    break;
                                case 4:
                                    card.address = buffer.ToString();
                                    break;
                                case 5:
                                    card.identityCardNo = buffer.ToString();
                                    break;
                                case 6:
                                    card.issuingAuthority = buffer.ToString();
                                    break;
                                case 7:
                                    card.effectiveStartDate = buffer.ToString();
                                    break;
                                case 8:
                                    card.effectiveEndDate = buffer.ToString();
                                    break;
                            }
                            iStringIndex++;
                        }



                        //Photo
                        StringBuilder bufferPhoto = new StringBuilder(GphotoSize);

                        // The photo is requested as Base64 text, with the buffer capacity passed
                        // as its size limit.
                        Commmon.getJPGPhotoBase64(bufferPhoto, GphotoSize);

                        // An empty photo buffer leaves photoJPGBase64 at its default, and the read
                        // still counts as a success.
                        if (bufferPhoto.Length > 0)
                        {
                            card.photoJPGBase64 = bufferPhoto.ToString();
                        }

                        // Success depends only on authentication and the content load, not on
                        // whether any field came back non-empty.
                        isSuccess = true;
                    }
                }

                catch (Exception e1)
                {
                    log.Invoke("异常", "MCardHelper_ReadIdentityCard" + e1.ToString());
                    isSuccess = false;
                    throw e1;
                }
                finally
                {
                    // Runs on every path, including the rethrow, so the next locked operation is
                    // not left waiting.
                    autoEvent.Set();
                }

            }



            return isSuccess;
        }



        /// <summary>
        /// 读取身份证号码
        /// </summary>
        /// <param name="card"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadIdentityCardNo(out string card, Action<string, string> log)
        {
            card = String.Empty;
            try
            {

                // Calls ReadIdentityCardOnly directly on the caller's thread, without Locker1,
                // autoEvent or a timeout, unlike ReadIdentityCardOnlyNoByTimeOut.
                card = ReadIdentityCardOnly();
                // An empty number, from failed authentication or a failed content read, returns
                // false with card empty.
                if (String.IsNullOrEmpty(card))
                    return false;
            }
            catch (Exception e1)
            {
                log.Invoke("异常", "ReadIdentityCardCompact" + e1.ToString());
                throw e1;
            }
            finally
            {
            }
            return true;

        }



        /// <summary>
        /// 获取SAM卡设备号
        /// 还未测试
        /// </summary>
        /// <param name="SAMID"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static Boolean GetSAMID(out String SAMID, Action<string, string> log)
        {
            bool isSuccess = false;
            SAMID = String.Empty;

            try
            {
                StringBuilder buffer = new StringBuilder(cbDataSize);

                // The identifier is copied out only when the status is 1; otherwise SAMID stays
                // empty and false is returned. No lock or event is taken.
                Int32 status = Commmon.GetSAMID(buffer);

                if (status == 1)
                {
                    isSuccess = true;
                    SAMID = buffer.ToString();
                }
            }

            catch (Exception e1)
            {
                log.Invoke("异常", "GetSAMID" + e1.ToString());
                throw e1;
            }

            return isSuccess;
        }


        public static bool ReadBarCodeByTimeOut(int timeOut, out string barCode,Action<string,string> log)
        {
            bool isSuccess = false;
            barCode = string.Empty;
            // Runs ReadBarCode on a pool delegate and waits up to timeOut milliseconds. Unlike the
            // identity-card variant, it takes neither Locker1 nor autoEvent.
            Func<string> operation = ReadBarCode;
            IAsyncResult ar = operation.BeginInvoke(null, null);
            if (ar.AsyncWaitHandle.WaitOne(timeOut, true))
            {
                barCode = operation.EndInvoke(ar);
                // A blank card and a failed read both give an empty string and are not logged
                // here; only a non-empty value is logged.
                if (barCode.Length == 0) 
                { 
                }
                else
                {  log("RFID读取成功,ReadBarCodeByTimeOut", barCode); }
                  
            }
            else
            {
                // After a timeout barCode is still empty, so the check below returns false.
                log.Invoke("超时异常", "RFID读取超时，ReadBarCodeByTimeOut,超时阀值=" + timeOut);
            }

            if (string.IsNullOrEmpty(barCode))
            {
                isSuccess = false;
            }
            else
            {
                isSuccess = true;
            }



            return isSuccess;
        }


        /// <summary>
        /// 读取条形码 
        /// </summary>
        /// <returns></returns>
        public static string ReadBarCode()
        {
            // Reads sector 3 with authKey and returns its text up to the first NUL character. A
            // failed read and a blank card both return empty and are told apart only through
            // IsEmptyMCard.
            string result = string.Empty;

            Int32 len = 0;
            // Cleared first so a failed read leaves it false; only a successful read with no text
            // sets it.
            IsEmptyMCard = false;
            try
            {
                StringBuilder _authKey = new StringBuilder(authKey);
                StringBuilder _psData = new StringBuilder(256);

                // 3 goes in the position where UpdateKey passes its sector number, and
                // WriteBarCode writes to the same one.
                int rdStatus = 3;
                int cbOffset = 0;

                int iRetLen = 0;

                // The reply comes back as a hex string in the 256-character _psData buffer; status
                // 1 means the key was accepted and the data was read.
                int status = Commmon.IC_ReadData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData, 256, ref iRetLen);

                if (status == 1)
                {
                    // The hex is turned back into bytes and decoded with the system default code
                    // page, the same encoding WriteBarCode uses to store the text.
                    byte[] buf = StrUtils.FromHexString(_psData.ToString());

                    len = buf.Length;

                    result = Encoding.Default.GetString(buf, 0, len);

                    // Written values are zero-padded to 16 bytes, so the text ends at the first
                    // NUL, e.g. "AB12" followed by twelve zero bytes reads back as "AB12".
                    for (int i = 0; i < result.Length; i++)
                    {
                        if (result[i] == '\0')
                        {
                            result = result.Substring(0, i);
                            break;
                        }
                    }

                    if (result.Length == 0)
                    {
                        IsEmptyMCard = true;
                    }
                    else
                    {
                        Commmon.HIDVoice(1);
                    }
                    // Set after every successful sector read, whether or not the card held text.
                    isNewOrReCard = true;
                }
                else
                {
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
            }

            return result;
        }


        /// <summary>
        /// 根据RFID码 读取数据
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadBarCode(out string barCode, Action<string, string> log)
        {
            // Discards the blank-card flag, so an empty barCode with false covers both a failed
            // read and a blank card.
            bool isEmptyCard = false;
            return ReadBarCode(out barCode, out isEmptyCard, log);
        }


        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="isEmptyCard"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadBarCode(out string barCode, out bool isEmptyCard, Action<string, string> log)
        {
            bool isSuccess = false;
            barCode = string.Empty;

            barCode = ReadBarCode();
            // ReadBarCode() wrote the flag just before; it describes this call only if no other
            // sector read ran between the two lines.
            isEmptyCard = IsEmptyMCard;
            if (barCode.Length > 0)
            {
                isSuccess = true;
                log("RFID读取成功，ReadBarCode", barCode);
            }
            else
            {
                // A blank card is logged but still returns false, since success needs a non-empty
                // value.
                if (isEmptyCard)
                {
                    log("RFID读取成功，ReadBarCode", "空白卡");
                }
            }
            return isSuccess;
        }



        /// <summary>
        /// 写入条形码
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool WriteBarCode(string barCode,Action<string,string> log)
        {
            bool isWriteSuccess = false;
            int iRetLen = 0;
            // Writes barCode into sector 3 under Locker1 and autoEvent. A read with authKey is
            // done first and serves as the key check before writing.
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    bool isAuthenticate = false;

                    StringBuilder _authKey = new StringBuilder(authKey);
                    StringBuilder _psData = new StringBuilder(256);
                    int rdStatus = 3;
                    int cbOffset = 0;



                    int status = Commmon.IC_ReadData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData, 256, ref iRetLen);

                    if (status == 1)
                    {
                        isAuthenticate = true;
                    }
                    else
                    {
                        // When authKey is refused, sectors 3 and 15 are re-keyed from defalutKey
                        // to authKey. The write proceeds if either re-key succeeded, because
                        // UpdateKey returns true when at least one sector changed.
                        isAuthenticate = UpdateKey(defalutKey, authKey, log);
                    }

                    if (isAuthenticate)
                    {

                        Int32 iWriteLen = 16;
                        byte[] bWritePhoto = new byte[iWriteLen];

                        byte[] bname = Encoding.Default.GetBytes(barCode);
                        int bnameLen = bname.Length;
                        // The encoded bytes are copied into a zero-padded 16-byte block. More than
                        // 16 bytes makes the copy throw IndexOutOfRangeException, which the catch
                        // logs and rethrows.
                        for (int i = 0; i < bnameLen; i++)
                        {
                            bWritePhoto[i] = bname[i];
                        }

                        string bw = StrUtils.ToHexString(bWritePhoto);

                        StringBuilder _psData1 = new StringBuilder(bw);

                        // The hex block is written at offset 0 of the same sector with the same
                        // key. Success and failure each trigger a different HIDVoice code.
                        int iResult = Commmon.IC_WriteData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData1, _psData1.Length, ref iRetLen);
                        if (iResult == 1)
                        {
                            isWriteSuccess = true;
                            Commmon.HIDVoice(6);
                        }
                        else
                        {
                            Commmon.HIDVoice(7);
                        }

                    }
                    else
                    {
                        // Reached only when both the authKey read and the re-keying fail; nothing
                        // is written and false is returned.
                        log.Invoke("RFID密码验证失败", "RFID密码验证失败,扇区" + rdStatus + "失败！MCardHelper_WriteBarCode_401");
                    }
                }
                catch (Exception e1)
                {
                    log.Invoke("异常", "RFID密码验证失败,MCardHelper_WriteBarCode" + e1.ToString());
                    throw e1;
                }
                finally
                {
                    // Runs on every path, including the rethrow, so later locked operations are
                    // not left waiting.
                    autoEvent.Set();
                }
            }
            return isWriteSuccess;
        }


        /// <summary>
        /// 写入验票章
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool WriteCheckedMark(string barCode, Action<string, string> log)
        {
            bool isWriteSuccess = false;
            int iRetLen = 0;
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    bool isAuthenticate = false;

                    StringBuilder _authKey = new StringBuilder(authKey);
                    StringBuilder _psData = new StringBuilder(256);
                    // Same sequence as WriteBarCode but on sector 15, the other sector UpdateKey
                    // re-keys; ReadCheckedMark reads this value back.
                    int rdStatus = 15;
                    int cbOffset = 0;



                    int status = Commmon.IC_ReadData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData, 256, ref iRetLen);

                    if (status == 1)
                    {
                        isAuthenticate = true;
                    }
                    else
                    {
                        isAuthenticate = UpdateKey(defalutKey, authKey, log);
                    }

                    if (isAuthenticate)
                    {

                        Int32 iWriteLen = 16;
                        byte[] bWritePhoto = new byte[iWriteLen];

                        byte[] bname = Encoding.Default.GetBytes(barCode);
                        int bnameLen = bname.Length;
                        for (int i = 0; i < bnameLen; i++)
                        {
                            bWritePhoto[i] = bname[i];
                        }

                        string bw = StrUtils.ToHexString(bWritePhoto);

                        StringBuilder _psData1 = new StringBuilder(bw);

                        int iResult = Commmon.IC_WriteData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData1, _psData1.Length, ref iRetLen);
                        if (iResult == 1)
                        {
                            isWriteSuccess = true;
                            Commmon.HIDVoice(6);
                        }
                        else
                        {
                            Commmon.HIDVoice(7);
                        }

                    }
                    else
                    {
                        log.Invoke("RFID密码验证失败", "RFID密码验证失败,认证卡扇区" + rdStatus + "失败！MCardHelper_WriteBarCode_401");
                    }
                }
                catch (Exception e1)
                {
                    log.Invoke("异常", "RFID密码验证失败,MCardHelper_WriteBarCode:" + e1.ToString());
                    throw e1;
                }
                finally
                {
                    autoEvent.Set();
                }
            }
            return isWriteSuccess;
        }



        /// <summary>
        /// 读取验票章
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadCheckedMark(out string barCode, Action<string, string> log)
        {
            bool isEmptyCard = false;
            // Discards the blank-card flag; an empty result with false covers both a failed read
            // and a blank card.
            return ReadCheckedMark(out barCode,out isEmptyCard, log);
        }



        /// <summary>
        /// 读取验票章
        /// </summary>
        /// <returns></returns>
        public static string ReadCheckedMark()
        {
            string result = string.Empty;

            Int32 len = 0;
            // Mirrors ReadBarCode() on sector 15: same key, hex decoding, NUL truncation and
            // IsEmptyMCard handling. Like it, this method takes no lock.
            IsEmptyMCard = false;
            try
            {
                StringBuilder _authKey = new StringBuilder(authKey);
                StringBuilder _psData = new StringBuilder(256);

                int rdStatus = 15;
                int cbOffset = 0;

                int iRetLen = 0;

                int status = Commmon.IC_ReadData(ComPort, keyMode, rdStatus, cbOffset, _authKey, _psData, 256, ref iRetLen);

                if (status == 1)
                {
                    byte[] buf = StrUtils.FromHexString(_psData.ToString());

                    len = buf.Length;

                    result = Encoding.Default.GetString(buf, 0, len);

                    for (int i = 0; i < result.Length; i++)
                    {
                        if (result[i] == '\0')
                        {
                            result = result.Substring(0, i);
                            break;
                        }
                    }

                    if (result.Length == 0)
                    {
                        IsEmptyMCard = true;
                    }
                    else
                    {
                        Commmon.HIDVoice(1);
                    }
                    isNewOrReCard = true;
                }
                else
                {
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 读取验票章信息
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="isEmptyCard"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool ReadCheckedMark(out string barCode,out bool isEmptyCard,Action<string,string> log)
        {
            bool isSuccess = false;
            barCode = string.Empty;

            barCode = ReadCheckedMark();
            // Same timing as in ReadBarCode: the flag was set by the call just made and is read
            // straight away.
            isEmptyCard = IsEmptyMCard;
            if (barCode.Length > 0)
            {
                isSuccess = true;
                log("ReadBarCode 读取成功", barCode);
            }
            else
            {
                if (isEmptyCard)
                {
                    log("ReadBarCode 读取成功 ", "空白卡");
                }
            }
            return isSuccess;
        }
        /// <summary>
        /// 读物流卡的编号
        /// </summary>
        /// <param name="serialno"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static int ReadSerialCode(out string serialno, Action<string, string> log)
        {
            serialno = string.Empty;
            // Returns 0 on every path that does not throw. The outcome is carried by serialno,
            // which stays empty when IC_GetICSnr does not return 1.
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();
                    StringBuilder SN = new StringBuilder(cbDataSize);
                    Int32 port = ComPort;
                    int iSnr = 0;
                    // The serial comes back as an int and is written out in decimal, e.g.
                    // 305419896 gives "305419896"; negative values keep their sign.
                    Int32 status = Commmon.IC_GetICSnr(port, ref iSnr);

                    if (status == 1)
                    {

                        serialno = iSnr.ToString();
                    }
                }
                catch (Exception e1)
                {
                    log("异常", "读取物流卡号失败，ReadSerialCode" + e1.ToString());
                    throw e1;
                }
                finally
                {
                    autoEvent.Set();
                }
                return 0;
               
            }
            
        }


        /// <summary>
        /// 把默认密码更改为当前密码
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool UpdateKey(Action<string,string> log)
        {
            bool isSuccess = false;
            try
            {
                // Re-keys from defalutKey to the current authKey, so OpenMCARDCom must have set
                // the intended key first.
                isSuccess = UpdateKey(defalutKey, authKey, log);
            }
            catch(Exception e1)
            {
                log.Invoke("RFID更改密码异常", "RFID更改密码异常，MCardHelper_UpdateKey" + e1.ToString());
                throw e1;
            }
            finally
            {

            }
            return isSuccess;
        }

        /// <summary>
        /// 更改秘钥
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="newKey"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool UpdateKey(string oldKey, string newKey,Action<string,string> log)
        {
            bool isSuccess = false;
            try
            {
                // Both keys must be 12 characters. A null key throws inside this try, so it is
                // only logged and false is returned.
                if (oldKey.Length != 12)
                {
                    log.Invoke("RFID旧密码长度不对", "RFID旧密码长度不对，MCardHelper_UpdateKey_oldKey旧秘钥长度不对！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (newKey.Length != 12)
                {
                    log.Invoke("RFID新密码长度不对", "RFID旧密码长度不对，MCardHelper_UpdateKey_newKey新秘钥长度不对！");
                    isSuccess = false;
                    return isSuccess;
                }

                // Sector 3 is handled first, then sector 15. Each is checked by reading with
                // oldKey before IC_ChangeSectorKey swaps in newKey, and a failed check skips the
                // change for that sector only.
                Int32 sector = 3; 
                {
                    StringBuilder _authKey = new StringBuilder(oldKey);
                    StringBuilder _psData = new StringBuilder(256);
                    // to check old key
                    int iTstLeng = 0;
                    int int_stat = Commmon.IC_ReadData( ComPort, keyMode, sector, 0, _authKey, _psData, 256, ref iTstLeng);
                    if (int_stat == 1)
                    {

                        StringBuilder newCardKey = new StringBuilder(newKey);

                        int intRetCode = Commmon.IC_ChangeSectorKey(ComPort, keyMode, sector, _authKey, newCardKey);
                        if (intRetCode == 1)
                        {
                            isSuccess = true;
                        }
                        else
                        {
                            log.Invoke("RFID更改密码失败", "RFID更改密码失败，MCardHelper_UpdateKey 扇区："+sector+"更新密码失败");
                        }
                    }
                    //验证旧密码失败
                    else
                    {
                        log.Invoke("RFID旧密码不对", "RFID更改密码失败，MCardHelper_UpdateKey 扇区：" + sector + "旧密码校验失败");
                    }

                    // isSuccess is not reset here, so the result is true if either sector changed;
                    // e.g. sector 3 succeeding and sector 15 failing still returns true.
                    sector = 15;
                    ///////////////////////////验证扇区15的密码/////////////////////////////////
                    {
                        _authKey = new StringBuilder(oldKey);
                        _psData = new StringBuilder(256);
                        // to check old key
                        iTstLeng = 0;
                        int_stat = Commmon.IC_ReadData( ComPort, keyMode, sector, 0, _authKey, _psData, 256, ref iTstLeng);
                        if (int_stat == 1)
                        {

                            StringBuilder newCardKey = new StringBuilder(newKey);

                            int intRetCode = Commmon.IC_ChangeSectorKey(ComPort, keyMode, sector, _authKey, newCardKey);
                            if (intRetCode == 1)
                            {
                                isSuccess = true;
                            }
                            else
                            {
                                log.Invoke("RFID更改密码失败", "RFID更改密码失败，MCardHelper_UpdateKey 扇区：" + sector + "更新密码失败");
                            }
                        }
                        //验证旧密码失败
                        else
                        {
                            log.Invoke("RFID旧密码不对", "RFID更改密码失败，MCardHelper_UpdateKey 扇区：" + sector + "旧密码校验失败");
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Exceptions from this overload are logged and swallowed rather than rethrown, so
                // callers such as WriteBarCode just see false.
                log.Invoke("RFID更改密码异常", "RFID更改密码异常，MCardHelper_UpdateKey" + e1.ToString());
            }
            finally
            {

            }
            return isSuccess;
        }







        /// <summary>
        /// Convert byte[] to String with default code 
        /// byte[] 转 string
        /// </summary>
        /// <param name="thebyte"></param>
        /// <returns></returns>
        static string ConvertToString(byte[] thebyte)
        {
            // Counts the characters first so the array fits exactly, then fills it in one GetChars
            // call with the default code page; a null array throws.
            char[] arrays = new char[Encoding.Default.GetCharCount(thebyte, 0, thebyte.Length)];
            Encoding.Default.GetChars(thebyte, 0, thebyte.Length, arrays, 0);
            return new string(arrays);
        }


        /// <summary>
        /// Set to the current time by every OpenCom call.
        /// </summary>
        private static DateTime lastCardNoTime;
        
        /// <summary>
        /// Port passed to every IC_* sector and serial call. It stays 0 until an OpenMCARDCom
        /// overload assigns it; OpenCom alone never sets it.
        /// </summary>
        private static int ComPort = 0;
        private static bool isNewOrReCard = true;
        private static string lastCardNo = "";

        /// <summary>
        /// 是否为空白卡
        /// </summary>
        private static bool IsEmptyMCard = false;

        /// <summary>
        /// Starts signalled so the first waiter passes at once. Each locked operation resets it by
        /// waiting and sets it again when done; a timed-out identity read sets it from its pool
        /// callback.
        /// </summary>
        private static AutoResetEvent autoEvent = new AutoResetEvent(true);

        /// <summary>
        /// Guards the identity, write and serial operations and CloseCom, while syncLock guards
        /// only the port scan in OpenCom.
        /// </summary>
        static readonly object Locker1 = new object();
    }
}
