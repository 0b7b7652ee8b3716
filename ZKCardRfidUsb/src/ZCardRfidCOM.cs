/*
 * Stores and reads short text on RFID cards through a serial reader driven by native reader.dll
 * calls: a barcode in sector 3 and a check mark in sector 15, each in the first 16-byte block of
 * its sector. OpenMCARDCom sets the session key and opens the port once, keeping the handle in
 * static state that every later call uses, so it must run before any read or write. Reads go
 * through ReadSector, which authenticates with the current key, cuts the block at its first NUL
 * and reports blank or failed reads through the static IsEmptyMCard and errMsg fields. Writes go
 * through WriteSector, which on failure rekeys the sector from the default key with UpdateKey and
 * tries once more. Block reads, block writes, key changes and serial-number reads all run under
 * Locker1, and writes and serial-number reads also pass through the autoEvent gate.
 */
using System;
using System.Text;
using System.Threading;

using CardCommon;

using System.Runtime.InteropServices;


namespace ZKCardRfidUsb
{
    /// <summary>
    /// Each ref byte parameter is given the first element of a managed array (ref arr[0]), which
    /// hands the native code a pointer to the whole array, so callers must size each array for what
    /// the function reads or writes. OpenComm returns a 64-bit handle while the other functions
    /// take a 32-bit one, so callers narrow it.
    /// </summary>
    public class ComDll32
    {
        //打开串口
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern Int64 OpenComm(ref byte comm, Int64 nBoudrate);
        //关闭串口
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern Int32 CloseComm(Int64 handle);
        //读块函数
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_PCDRead(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer);
        //写块函数
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_PCDWrite(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer);
        //系统函数	
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_SetDeviceAddress(Int32 handle, int deviceAddr, byte new_Addr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_SetBandrate(Int32 handle, int deviceAddr, byte newBaud, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_ControlLED(Int32 handle, int deviceAddr, byte freq, byte duration, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_ControlBuzzer(Int32 handle, int deviceAddr, byte freq, byte duration, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_GetSerNum(Int32 handle, int deviceAddr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_SetSerNum(Int32 handle, int deviceAddr, ref byte newvalue, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int UL_Request(Int32 handle, int deviceAddr, byte mode, ref byte snr);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int MF_Halt(Int32 handle, int deviceAddr);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int UL_HLRead(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int UL_HLWrite(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer);
        //15693卡操作函数
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int ISO15693_Inventory(Int32 handle, int deviceAddr, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_ISO15693Read(Int32 handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_ISO15693Write(Int32 handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer);
        //others	
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_PCDInitVal(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_PCDDec(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int API_PCDInc(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x86\reader.dll")]
        public static extern int GET_SNR(Int32 handle, int deviceAddr, byte mode, byte half, ref byte snr, ref byte Buffer);
    }


    /// <summary>
    /// Mirrors ComDll32 declaration for declaration but binds to the x64 build of reader.dll; a
    /// change to one signature needs the same change in the other so both builds expose the same
    /// calls.
    /// </summary>
    public class ComDll64
    {
        //打开串口
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern Int64 OpenComm(ref byte comm, Int64 nBoudrate);
        //关闭串口
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern Int32 CloseComm(Int64 handle);
        //读块函数
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_PCDRead(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer);
        //写块函数
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_PCDWrite(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, byte Num_blk, ref byte snr, ref byte Buffer);
        //系统函数	
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_SetDeviceAddress(Int32 handle, int deviceAddr, byte new_Addr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_SetBandrate(Int32 handle, int deviceAddr, byte newBaud, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_ControlLED(Int32 handle, int deviceAddr, byte freq, byte duration, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_ControlBuzzer(Int32 handle, int deviceAddr, byte freq, byte duration, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_GetSerNum(Int32 handle, int deviceAddr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_SetSerNum(Int32 handle, int deviceAddr, ref byte newvalue, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int UL_Request(Int32 handle, int deviceAddr, byte mode, ref byte snr);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int MF_Halt(Int32 handle, int deviceAddr);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int UL_HLRead(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int UL_HLWrite(Int32 handle, int deviceAddr, byte mode, byte blk_Addr, ref byte snr, ref byte Buffer);
        //15693卡操作函数
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int ISO15693_Inventory(Int32 handle, int deviceAddr, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_ISO15693Read(Int32 handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_ISO15693Write(Int32 handle, int deviceAddr, byte flags, int blk_Addr, int Num_blk, ref byte uid, ref byte Buffer);
        //others	
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_PCDInitVal(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_PCDDec(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int API_PCDInc(Int32 handle, int deviceAddr, byte mode, byte Num_blk, ref byte snr, ref byte Buffer);
        [DllImport(@"ZKCardRfidDll\x64\reader.dll")]
        public static extern int GET_SNR(Int32 handle, int deviceAddr, byte mode, byte half, ref byte snr, ref byte Buffer);
    }
    #region  v============Dll For RFCard (.net)
    /// <summary>
    /// All state is static, so the process has one reader session; concurrent callers share the
    /// handle, the key and the errMsg and IsEmptyMCard results, which is why callers that read
    /// those results hold Locker1.
    /// </summary>
    public class MCardHelper
    {
        private const int cbDataSize = 128;
        private const int GphotoSize = 262144;

        /// <summary>
        /// Handle from OpenComm, narrowed to int. CloseCom does not reset it, so isComOpen, not
        /// this value, tells whether the port is open.
        /// </summary>
        static int hComm = 0;
        /// <summary>
        /// Device address passed to every native call; nothing here changes it from 0.
        /// </summary>
        static int devAddr = 0;
        /// <summary>
        /// Set by OpenMCARDCom when the handle is positive and cleared by CloseCom; while it is
        /// true, OpenMCARDCom skips opening the port again.
        /// </summary>
        static bool isComOpen = false;

        static object syncLock = new object();

        /// <summary>
        /// Port name that OpenMCARDCom opens; it is sent as NUL-terminated bytes.
        /// </summary>
        static string MCardPortName = "COM1";//COM 卡机口

        /// <summary>
        /// Twelve hex characters; replaced by OpenMCARDCom and used as the new key whenever
        /// WriteSector or UpdateKey(log) rekeys a sector.
        /// </summary>
        static string authKey = "FFFFFFFFFFFF";//密钥
        /// <summary>
        /// Old key assumed when WriteSector and UpdateKey(log) rekey a sector.
        /// </summary>
        static string defalutKey = "FFFFFFFFFFFF";//默认密钥
        static string controlKey = "FF078069";
        /// <summary>
        /// Binary form of authKey; its six bytes are copied into the start of the snr buffer before
        /// every block read and write.
        /// </summary>
        static byte[] authKeyArray = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };//密钥
        static byte[] defalutKeyArray = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };//默认密钥
        /// <summary>
        /// Four bytes that UpdateKey places at offsets 6 to 9 of each trailer block it writes,
        /// between two copies of the new key.
        /// </summary>
        static byte[] controltKeyArray = new byte[] { 0xFF, 0x07, 0x80, 0x69 };

        static int keyMode = 0;
        static byte[] writeArea = new byte[16];
        static byte[] readSnapArea = new byte[16];
        static byte[] physicalSerialArea = new byte[4];

        static int verifyCodeLen = 77;
        static byte blockLen = 16;
        static byte tailerLen = 13;

        static ushort vid = 0;
        static ushort pid = 0;
        static string personPhoto = "szPhotoData.bmp";
        static int ComId = 0;
        static int IdentityContentIndex = 2;

        static bool IsConnected = false;
        static bool IsAuthenticate = false;
        // 读取是否成功
        static bool IsRead_Content = false;
        static int Port = 0;
        static int ComPort = 0;
        static bool isNewOrReCard = true;
        static string lastCardNo = "";
        /// <summary>
        /// Reports the flag only; it does not check that the device still answers.
        /// </summary>
        static public bool IsComOpen { get { return isComOpen; } }

        /// <summary>
        /// Cleared by the ReadBarCode and ReadCheckedMark wrappers and set only by a ReadSector
        /// call that fails or throws, so an empty value after a read means that read did not fail.
        /// </summary>
        static string errMsg = "";

        /// <summary>
        /// Reset to false at the start of each ReadSector and set to true only when a successful
        /// read decodes to empty text.
        /// </summary>
        static private bool IsEmptyMCard = false;

        static DateTime lastCardNoTime;
        /// <summary>
        /// Starts signaled, so the first WaitOne passes at once and resets it. Every WaitOne here
        /// is paired with a Set in a finally block; losing that pairing would leave the next writer
        /// blocked for good.
        /// </summary>
        static AutoResetEvent autoEvent = new AutoResetEvent(true);


        /// <summary>
        /// 打开读卡器——热插拔用 -数字参数
        /// </summary>
        /// <param name="mCardKey"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool OpenMCARDCom(string mCardKey, Action<string, string> log)
        {
            var ret = false;
            var icdev = -1;

            // Only the length is checked: 12 characters are the hex form of a 6-byte key. A null
            // or wrong-length key logs and returns false without changing the current key.
            if (mCardKey == null || mCardKey.Length != 12)
            {
                log("中控RFID设置失败", "OpenCom 传入秘钥格式不正确！");
                return false;
            }


            // The key is replaced before the port is opened, so even when opening fails, later
            // calls authenticate with this new key.
            authKey = mCardKey;

            authKeyArray = StrUtils.FromHexString(authKey);
            lastCardNoTime = DateTime.Now;

            // The reader port is opened once; every block call below takes its handle.
            if (!isComOpen)
            {
                // OpenComm takes a C-style string, so the name gets an explicit NUL terminator and
                // ref comm[0] passes a pointer to its first byte.
                var comm = Encoding.Default.GetBytes(MCardPortName + "\0");
                // The 64-bit handle is narrowed to fit the Int32 handle parameters; any value of
                // zero or below counts as failure.
                hComm = (int)Commmon.OpenComm(ref comm[0], 9600);
                isComOpen = hComm > 0;
                if (!isComOpen)
                {
                    log("中控RFID设置失败", "OpenCom 打开读卡器端口失败：" + MCardPortName);
                    return false;
                }
            }

            // This local hides the static errMsg field. It receives ReadSector's recvBuffer, which
            // is "未知" after a successful read and error text after a failed one.
            var errMsg = "";
            var isEmptyCard = false;
            //使用 验证秘钥 正确与否
            int sector = 3;
            // Reading sector 3 with the new key tests the key: text on the card means the key
            // authenticated.
            string cardContent = ReadSector(sector, out isEmptyCard, out errMsg);
            if (cardContent.Trim().Length > 0)
            {
                ret = true;
            }
            else
            {
                // Traces: a blank card reads successfully, leaving "未知", which falls to default
                // and gives true; a failure whose buffer falsereason maps to "" leaves the status
                // number, so status -16 gives "-16" and false; a failure with any other mapped
                // message gives true. Only "-16" rejects; "0" and "1" act like default.
                switch (errMsg)
                {
                    case "-16":
                        ret = false;
                        break;
                    case "0":
                    case "1":
                        ret = true;
                        break;
                    default:
                        ret = true;
                        break;
                }
                ;
            }
            // Only success is logged here; the -16 case returns false with no log entry.
            if (ret == true)
            {
                log("OpenCom", "设备打开：" + ret + "," + errMsg);
            }

            return ret;

        }

        /// <summary>
        /// 关闭COM口
        /// </summary>
        /// <returns></returns>
        public static bool CloseCom()
        {
            var ret = false;
            // Closes the reader port opened by OpenMCARDCom and clears the flag.
            lock (Locker1)
            {
                if (isComOpen)
                {
                    // True only when CloseComm returns 0; when the port was not open the result
                    // stays false.
                    ret = Commmon.CloseComm(hComm) == 0;
                }
                // The flag is cleared even when the close fails, so the next OpenMCARDCom opens
                // the port again.
                isComOpen = false;
            }
            return ret;
        }

        /// <summary>
        /// 读取条码，设置读取超时
        /// </summary>
        /// <param name="timeOut">超时</param>
        /// <param name="barCode">读取条码</param>
        /// <param name="log">日志</param>
        /// <returns>成功OR失败</returns>
        public static bool ReadBarCodeByTimeOut(int timeOut, out string barCode, Action<string, string> log)
        {
            var ret = false;
            barCode = string.Empty;
            Func<string> fun = new Func<string>(ReadBarCode);
            // Delegate BeginInvoke runs ReadBarCode on a thread-pool thread; this asynchronous
            // pattern works only on .NET Framework.
            IAsyncResult result = fun.BeginInvoke(null, null);
            // Waits up to timeOut milliseconds. On timeout the read keeps running in the
            // background, EndInvoke is not called and barCode stays empty.
            if (result.AsyncWaitHandle.WaitOne(timeOut, true))
            {
                barCode = fun.EndInvoke(result);
                // A finished read that returns empty text, for a blank card or a failed read, logs
                // nothing here.
                if (barCode.Length == 0)
                {
                }
                else
                {
                    log("ReadBarCodeByTimeOut 读取成功", barCode);
                }
            }
            else
            {
                log("超时异常", "RFID读取超时失败，ReadBarCodeByTimeOut超时阀值=" + timeOut);
            }
            // The result follows only the text: a blank card, a failed read and a timeout all give
            // false.
            if (string.IsNullOrEmpty(barCode))
            {
                ret = false;
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// 读取MCard中嵌入的条码信息（3扇区-16字节)
        /// </summary>
        /// <returns>string</returns>
        public static string ReadBarCode()
        {
            // The status text from ReadSector is dropped; callers see blank or failed reads only
            // through IsEmptyMCard and errMsg.
            string str = "";
            bool isEmptyCard = false;
            int sector = 3;

            return ReadSector(sector, out isEmptyCard, out str);

        }

        /// <summary>
        /// 读取MCard中嵌入的条码信息（3扇区-16字节)
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static bool ReadBarCode(out string barCode, Action<string, string> log)
        {
            bool isEmptyCard = false;

            // Same as the three-argument overload with the blank-card flag dropped.
            return ReadBarCode(out barCode, out isEmptyCard, log);

        }

        /// <summary>
        /// 读取MCard中嵌入的条码信息（3扇区-16字节) 扩展 空白票没有读取
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static bool ReadBarCode(out string barCode, out bool isEmptyCard, Action<string, string> log)
        {
            var ret = false;
            barCode = string.Empty;
            // ReadSector takes Locker1 again on this thread, which Monitor allows; holding it here
            // keeps IsEmptyMCard and errMsg from being changed by another caller before they are
            // read below.
            lock (Locker1)
            {
                // Cleared first so that a non-empty errMsg afterwards can only come from this
                // read.
                errMsg = string.Empty;

                barCode = ReadBarCode();
                isEmptyCard = IsEmptyMCard;
                if (barCode.Length > 0)
                {
                    ret = true;
                    log("ReadBarCode 读取成功", barCode);
                }
                else
                {
                    // Three outcomes: failed read with errMsg logged, blank card logged as "空白卡",
                    // or nothing. A blank card still returns false, so callers tell it apart
                    // through isEmptyCard.
                    if (errMsg.Length > 0)
                    {
                        log("ReadBarCode 读取条码 ", errMsg);
                    }
                    else
                    {
                        if (isEmptyCard)
                        {
                            log("ReadBarCode 读取成功 ", "空白卡");
                        }
                    }

                }
                return ret;
            }
        }

        /// <summary>
        /// 往MCard嵌入条码信息（3扇区-16字节）
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public static bool WriteBarCode(string barCode, Action<string, string> log)
        {
            return WriteSector(barCode, 3, log);
        }

        /// <summary>
        /// 写入校验区（15扇区）
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool WriteCheckedMark(string barCode, Action<string, string> log)
        {
            return WriteSector(barCode, 15, log);
        }

        /// <summary>
        /// Writes text to the first block of a sector and, if that fails, rekeys the sector from
        /// the default key and writes once more.
        /// </summary>
        public static bool WriteSector(string writeContent, int sector, Action<string, string> log)
        {
            var ret = false;
            int status = 0;

            lock (Locker1)
            {

                try
                {
                    // Waits on the gate while holding Locker1; the finally block below always
                    // signals it again.
                    autoEvent.WaitOne();

                    var hexStr = "";
                    var isUpdateSuccess = false;


                    byte mode = 0;
                    // First block of the sector: sector 3 gives block 12 and sector 15 gives block
                    // 60. Convert.ToByte throws OverflowException above 255, so sectors above 63
                    // throw, and the exception is logged and rethrown below.
                    var blk_Addr = Convert.ToByte(sector * 4);
                    byte num_blk = 1;
                    // 向MCard写入数据
                    byte[] snr = new byte[20];
                    // The key goes in the first six bytes of the 20-byte snr buffer; the rest
                    // stays zero.
                    Buffer.BlockCopy(authKeyArray, 0, snr, 0, 6);
                    // The payload goes out as one 16-byte block: the text zero-padded (or cut) to 16 bytes.
                    var bufContent = ToBlock(writeContent);
                    var status1 = Commmon.API_PCDWrite(hComm, devAddr, mode, blk_Addr, num_blk, ref snr[0], ref bufContent[0]);
                    if (status1 == 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        hexStr = StrUtils.ToHexString(bufContent, 1);
                       log("RFID密码更改验证失败", "RFID密码更改验证失败，扇区"+ blk_Addr+"失败！MCardHelper_WriteBarCode_401" + hexStr);
                    }
                    // A failed first write is handled by rewriting the sector trailer from
                    // defalutKey to authKey; only if UpdateKey reports success is the block
                    // written again.
                    if (!ret)
                    {
                        // UpdateKey re-enters Locker1 on this thread and does not touch autoEvent,
                        // so it does not block on the gate this method holds. It also reports
                        // success when the sector reads blank, in which case the retry still runs.
                        isUpdateSuccess = UpdateKey(defalutKey, authKey, sector, log);
                        if (isUpdateSuccess)
                        {
                             // snr and the payload were passed by reference to native code, so
                             // both are refilled so that the retry sends the same key and payload
                             // as the first attempt.
                             Buffer.BlockCopy(authKeyArray, 0, snr, 0, 6);
                            bufContent = ToBlock(writeContent);
                            var result = Commmon.API_PCDWrite(hComm, devAddr, mode, blk_Addr, num_blk, ref snr[0], ref bufContent[0]);
                            if (result == 0)
                            {
                                ret = true;
                            }
                            else
                            {
                               hexStr = StrUtils.ToHexString(bufContent, 1);
                                log("写入失败", falsereason(hexStr));
                            }
                        }
                        else
                        {
                             log("RFID密码更改验证失败", "RFID密码更改验证失败，扇区"+ blk_Addr+"失败！MCardHelper_WriteBarCode_401" + hexStr);
                        }


                    }

                }
                catch (Exception ex)
                {
                    log("异常", "RFID密码更改验证失败，MCardHelper_WriteBarCode" + ex.ToString());
                    throw ex;
                }
                finally
                {
                    // Signals the gate even when the write throws, so the next writer or
                    // serial-number read can proceed.
                    autoEvent.Set();
                }
            }
            return ret;
        }
        /// <summary>
        /// 读取15693卡中SN-校验区域
        /// </summary>
        /// <param name="barCode">校验区域信息</param>
        /// <returns>返回读取状态</returns>
        public static bool ReadCheckedMark(out string barCode, Action<string, string> log)
        {

            bool isEmptyCard = false;

            // Same as the three-argument overload with the blank-card flag dropped.
            return ReadCheckedMark(out barCode, out isEmptyCard, log);


        }

        public static string ReadCheckedMark()
        {
            string str = "";
            bool isEmptyCard = false;
            // Sector 15 is read from block 60.
            int sector = 15;

            return ReadSector(sector, out isEmptyCard, out str);

        }

        /// <summary>
        /// 按扇区读取数据
        /// </summary>
        /// <param name="sector"></param>
        /// <param name="isSuccess"></param>
        /// <param name="recvBuffer"></param>
        /// <returns></returns>
        public static string ReadSector(int sector, out bool isSuccess, out string recvBuffer)
        {
            lock (Locker1)
            {
                // Stays "未知" when the read succeeds and holds error text only when it fails.
                recvBuffer = "未知";

                var barCode = string.Empty;
                var dataLen = 0;
                // IsEmptyMCard and errMsg are static and are read by callers right after this returns.
                // Locker1 keeps a read left running by a timed-out caller from overlapping another
                // read or write; callers that read these values hold Locker1 until they have.
                IsEmptyMCard = false;
                isSuccess = false;
                try
                {
                    var snr = new byte[20];
                    // Only the first 16 bytes of this buffer are decoded.
                    var buffer = new byte[2048];
                    byte mode = 0;
                    var blk_Addr = Convert.ToByte(sector * 4);
                    byte num_blk = 1;
                    Buffer.BlockCopy(authKeyArray, 0, snr, 0, 6);
                    int status = Commmon.API_PCDRead(hComm, devAddr, mode, blk_Addr, num_blk, ref snr[0], ref buffer[0]);
                    if (status == 0)
                    {
                        isSuccess = true;
                        // One block is 16 bytes, so only block sector*4 is read.
                        dataLen = num_blk * 16;
                        barCode = System.Text.Encoding.Default.GetString(buffer, 0, dataLen);
                        // The text is cut at the first NUL: bytes "AB12" then zeros give "AB12",
                        // and a block starting with 0 gives "" and marks the card blank. Because
                        // ToBlock pads with zeros, text written by WriteSector reads back
                        // unchanged up to 16 bytes.
                        for (int i = 0; i < barCode.Length; i++)
                        {
                            if (barCode[i] == '\0')
                            {
                                barCode = barCode.Substring(0, i);
                                break;
                            }
                        }
                        if (barCode.Length == 0)
                        {
                            IsEmptyMCard = true;
                        }
                        else
                        {

                        }
                        isNewOrReCard = true;
                    }
                    else
                    {
                        // When falsereason maps the buffer's hex text to "" (for "" or "00"), the
                        // status number is used instead, for example "-16"; OpenMCARDCom matches
                        // that text.
                        recvBuffer = falsereason(StrUtils.ToHexString(buffer, 1));
                        if (recvBuffer.Length == 0)
                        {
                            recvBuffer = status.ToString();
                        }

                        // Status -16 points to the reader connection, 1 points to the ticket
                        // paper, and anything else gives a generic message. Each includes the
                        // sector and recvBuffer.
                        switch (status)
                        {
                            case -16:
                                {
                                    errMsg = "请检查读卡器连接，" + sector + "失败：" + recvBuffer;
                                    break;
                                }
                            case 1:
                                {
                                    errMsg = "请检查票纸，失败" + sector + "失败：" + recvBuffer;
                                    break;
                                }
                            default:
                                {
                                    errMsg = "读取扇区" + sector + "失败：" + recvBuffer;
                                    break;
                                }
                        }

                    }



                }
                catch (Exception ex)
                {
                    // The exception text is kept in errMsg before the exception is rethrown.
                    errMsg = ex.ToString();
                    throw ex;
                }
                finally
                {

                }

                // Returns "" on failure and on a blank card; IsEmptyMCard and errMsg tell the two
                // apart.
                return barCode;
            }
        }


        /// <summary>
        /// 读取15693卡中SN-校验区域
        /// </summary>
        /// <param name="barCode">校验区域信息</param>
        /// <returns>返回读取状态</returns>
        public static bool ReadCheckedMark(out string barCode, out bool isEmptyCard, Action<string, string> log)
        {
            var ret = false;
            barCode = string.Empty;
            // Same pattern as ReadBarCode(out, out, log) but over sector 15; the log labels are
            // shared with it.
            lock (Locker1)
            {
                errMsg = string.Empty;

                barCode = ReadCheckedMark();
                isEmptyCard = IsEmptyMCard;
                if (barCode.Length > 0)
                {
                    ret = true;
                    log("ReadBarCode 读取成功", barCode);
                }
                else
                {
                    if (errMsg.Length > 0)
                    {
                        log("ReadBarCode 读取条码 ", errMsg);
                    }
                    else
                    {
                        if (isEmptyCard)
                        {
                            log("ReadBarCode 读取成功 ", "空白卡");
                        }
                    }

                }
                return ret;
            }


        }

        public static int ReadSerialCode(out string serialno, Action<string, string> log)
        {
            // The result comes back only through serialno; the method returns 0 in every path, so
            // callers test serialno for empty.
            serialno = string.Empty;
            var snr = new byte[20];
            var buffer = new byte[2048];
            // Fixed mode and half values passed to GET_SNR.
            byte mode = 0x26;
            byte half = 0;
            int status = 0;
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();
                    status = Commmon.GET_SNR(hComm, devAddr, mode, half, ref snr[0], ref buffer[0]);
                    if (status == 0)
                    {
                        // serialno is the hex text StrUtils.ToHexString makes from buffer with
                        // argument 4.
                        serialno = StrUtils.ToHexString(buffer, 4);
                    }
                    else
                    {
                        // On failure the message is built from snr, not from buffer.
                        log("读取失败", falsereason(StrUtils.ToHexString(snr, 1)));
                    }
                }
                catch (Exception ex)
                {
                    log("异常", "RFID读取物理卡号失败，ReadSerialCode" + ex.ToString());
                    throw ex;
                }
                finally
                {
                    autoEvent.Set();

                }

                return 0;
            }
        }

        public static bool UpdateKey(Action<string, string> log)
        {
            bool ret = false;
            try
            {
                // Both sectors are attempted even when sector 3 fails, because both calls run
                // before the && test; the result is true only when both succeed.
                var sector = 3;
                var isUpdate3 = UpdateKey(defalutKey, authKey, sector, log);
                sector = 15;
                var isUpdate15 = UpdateKey(defalutKey, authKey, sector, log);
                if (isUpdate15 && isUpdate3)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", "RFID更改密码异常，MCardHelper_UpdateKey" + ex.ToString());
                throw ex;
            }
            finally
            {

            }
            return ret;
        }

        public static bool UpdateKey(string oldKey, string newKey, Action<string, string> log)
        {
            var ret = false;
            try
            {

                // Lengths are checked here so that neither sector is touched with a malformed key;
                // the per-sector overload checks them again.
                if (oldKey.Length != 12)
                {
                    log("RFID旧密码长度不对", "RFID旧密码长度不对，MCardHelper_UpdateKey_oldKey" + "旧秘钥长度不对！");
                    ret = false;
                    return ret;
                }
                if (newKey.Length != 12)
                {
                    log("RFID新密码长度不对", "RFID旧密码长度不对，MCardHelper_UpdateKey_newKey" + "新秘钥长度不对！");
                    ret = false;
                    return ret;
                }
                // Sector 3 is rekeyed before sector 15; if only one succeeds, the card is left
                // with different keys on the two sectors and false is returned.
                var sector = 3;
                var isUpdate3 = UpdateKey(oldKey, newKey, sector, log);
                sector = 15;
                var isUpdate15 = UpdateKey(oldKey, newKey, sector, log);
                if (isUpdate15 && isUpdate3)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", "RFID更改密码异常，MCardHelper_UpdateKey" + ex.ToString());
                throw ex;
            }
            finally
            {

            }
            return ret;
        }

        public static bool UpdateKey(string oldKey, string newKey, int sector, Action<string, string> log)
        {
            var ret = false;
            try
            {

                if (oldKey.Length != 12)
                {
                    log("RFID旧密码长度不对", "RFID旧密码长度不对，MCardHelper_UpdateKey_oldKey" + "旧秘钥长度不对！");
                    ret = false;
                    return ret;
                }
                if (newKey.Length != 12)
                {
                    log("RFID新密码长度不对", "RFID新密码长度不对，MCardHelper_UpdateKey_newKey" + "新秘钥长度不对！");
                    ret = false;
                    return ret;
                }
                byte mode = 0;
                // Trailer layout: bytes 0 to 5 hold the new key, 6 to 9 the four control bytes,
                // and 10 to 15 the new key again.
                byte[] bufKey = new byte[16];
                //key
                Buffer.BlockCopy(StrUtils.FromHexString(newKey), 0, bufKey, 0, 6);
                //control
                Buffer.BlockCopy(controltKeyArray, 0, bufKey, 6, 4);
                //key
                Buffer.BlockCopy(StrUtils.FromHexString(newKey), 0, bufKey, 10, 6);

                // Last block of the sector: sector 3 gives block 15 and sector 15 gives block 63.
                // Sectors above 63 overflow Convert.ToByte and throw.
                var blk_Addr = Convert.ToByte((sector * 4) + 3);
                byte num_blk = 1;
                // 向MCard写入数据
                byte[] bufWrite_KeyA_File = new byte[20];
                // The old key authenticates the trailer write; only its six bytes of the 20-byte
                // buffer are set.
                Buffer.BlockCopy(StrUtils.FromHexString(oldKey), 0, bufWrite_KeyA_File, 0, 6);
                // Locker1 keeps the write and the blank check from overlapping another read or write.
                lock (Locker1)
                {
                    int status = Commmon.API_PCDWrite(hComm, devAddr, mode, blk_Addr, num_blk, ref bufWrite_KeyA_File[0], ref bufKey[0]);
                    if (status == 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        // When the write fails, a blank sector still counts as success. ReadSector
                        // here authenticates with authKeyArray, not with oldKey. Its out flag only
                        // says the read succeeded; the IsEmptyMCard it sets says the sector is blank.
                        var isEmptyCard = false;
                        string str = "";
                        // This call may also overwrite the shared errMsg as a side effect.
                        ReadSector(sector, out isEmptyCard, out str);
                        // When ReadSector fails, IsEmptyMCard stays false, so the failure falls
                        // through to the log below.
                        if (IsEmptyMCard)
                        {
                            ret = true;
                        }
                        else
                        {
                            var hexStr = StrUtils.ToHexString(bufKey, 1);
                            // The logged text comes from falsereason on the hex of the trailer
                            // block, so an unmatched value logs "未知错误".
                            log("修改扇区"+ sector +"密码失败", falsereason(hexStr));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", "RFID更改密码异常，MCardHelper_UpdateKey" + ex.ToString());
                throw ex;
            }
            finally
            {

            }
            return ret;
        }

        /// <summary>
        /// 读取MCard的物理序列号
        /// </summary>
        /// <returns>MCard的物理序列号</returns>
        public static int GetCardReadSN(out string serialno, Action<string, string> log)
        {
            // The result comes back only through serialno; the method returns 0 in every path.
            serialno = string.Empty;
            var bufferRead = new byte[2048];
            int status = 0;
            lock (Locker1)
            {
                try
                {
                    autoEvent.WaitOne();

                    status = Commmon.API_GetSerNum(Convert.ToInt32(hComm), devAddr, ref bufferRead[0]);
                    if (status == 0)
                    {
                        // serialno is the hex text StrUtils.ToHexString makes from bufferRead with
                        // arguments 1 and 8.
                        serialno = StrUtils.ToHexString(bufferRead, 1, 8);
                    }
                    else
                    {
                        log("读取失败", falsereason(StrUtils.ToHexString(bufferRead, 1)));
                    }
                }
                catch (Exception ex)
                {
                    log("异常", "ReadSerialCode" + ex.ToString());
                    throw ex;
                }
                finally
                {
                    autoEvent.Set();
                }
            }
            return 0;
        }


        /// <summary>
        /// Maps a code string to a message by exact, case-sensitive comparison, so "8a" does not
        /// match "8A". The ifs are independent, but their literals are distinct, so at most one
        /// matches; anything unmatched gives "未知错误". Both "" and "00" map to "", which ReadSector
        /// treats as no message.
        /// </summary>
        public static string falsereason(string s)//转化提示信息
        {
            var str = "未知错误";
            if (s == "")
                str = "";
            if (s == "00")
                str = "";
            if (s == "1")
                str = "命令出错.....";
            if (s == "2")
                str = "数据校验出错.....";
            if (s == "3")
                str = "没有选择正确的COM口.....";
            if (s == "4")
                str = "操作超时.....';   ";
            if (s == "5")
                str = "数据校验出错.....";
            if (s == "7")
                str = "数据校验出错.....";
            if (s == "10")
                str = "输入的参数大于最大允许范围，溢出.....";

            if (s == "80")
                str = "命令操作成功.....";//ok	
            if (s == "81")
                str = "参数设置失败....";//fail		
            if (s == "82")
                str = "通讯超时 ....";//不在通讯范围之内。        
            if (s == "83")
                str = "卡不存在......";//	card no exit     
            if (s == "84")
                str = "接收卡数据出错....";//RX Error
            if (s == "85")
                str = "输入参数或者输入命令格式错误....";//“FMTerr”
            if (s == "87")
                str = "未知的错误....";
            if (s == "89")
                str = "The parameter of the command or the Format of the command Erro...";
            if (s == "8A")
                str = "在块初始化中出现错误...";
            if (s == "8B")
                str = "在防冲突过程中得到错误的序列号....";
            if (s == "8C")
                str = "密码认证没通过....";
            if (s == "8F")
                str = "读写设备接收到了未定义的命令.....";
            if (s == "90")
                str = "卡不支持这个命令....";
            if (s == "91")
                str = "命令格式有错误....";
            if (s == "92")
                str = "在命令的FLAG参数中，不支持OPTION 模式....";
            if (s == "93")
                str = "要操作的BLOCK不存在....";
            if (s == "94")
                str = "要操作的对象已经别锁定，不能进行修改....";
            if (s == "95")
                str = "锁定操作不成功....";
            if (s == "96")
                str = "写操作不成功....";


            return str;
        }


        static byte[] ToBlock(string text)
        {
            // Fixed 16-byte block: "ABC" becomes its three bytes followed by 13 zeros, and longer
            // text is cut to its first 16 bytes, which can split a multibyte character under
            // Encoding.Default. An empty string gives 16 zeros, which ReadSector later reads as a
            // blank card.
            var block = new byte[16];
            var bytes = System.Text.Encoding.Default.GetBytes(text);
            Buffer.BlockCopy(bytes, 0, block, 0, Math.Min(bytes.Length, 16));
            return block;
        }

        static string ConvertToString(byte[] thebyte)
        {
            // 转换方法：
            Char[] uniChars = new Char[Encoding.Default.GetCharCount(thebyte, 0, thebyte.Length)];
            Encoding.Default.GetChars(thebyte, 0, thebyte.Length, uniChars, 0);
            return new string(uniChars);
        }


        /// <summary>
        /// Monitor locks are re-entrant, so the wrappers can hold this lock while calling
        /// ReadSector or UpdateKey, which take it again on the same thread.
        /// </summary>
        static readonly object Locker1 = new object();

    }
    #endregion
}
