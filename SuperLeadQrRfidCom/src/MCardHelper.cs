/*
 * Drives one serial device that both scans barcodes and reads or writes sectors of a Mifare card,
 * through a single SerialPort that every method shares and that is created on first use. A scan
 * sends a trigger frame, polls for a reply that starts 02 01, then always sends the untrigger
 * frame. Card frames are 0x68, a length byte, a command (0x22 read, 0x23 write), a block address,
 * 0x01, the 6-byte authKeyArray, any data, an additive checksum and 0x03, and replies are matched
 * by their header and echoed block address. Each write is checked by reading the sector back; on a
 * first mismatch the sector key is changed from defalutKey to authKey and the write is retried.
 * The keyed OpenMCARDCom should run first, and only WriteSector, ReadSerialCode and GetCardReadSN
 * take Locker1 and autoEvent.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO.Ports;
using System.Diagnostics;
using CardCommon;
namespace SuperLeadQrRfidCom
{
    /// <summary>
    /// 码卡配套操作类
    /// </summary>
    public class MCardHelper
    {
        #region 公共变量
        /// <summary>
        /// Created on first use by either OpenMCARDCom overload and kept after CloseCom, so a
        /// closed port is reopened with the stored settings rather than recreated.
        /// </summary>
        SerialPort serialPort;

        /// <summary>
        /// USB设备号
        /// </summary>
        private int hComm = 0;

        /// <summary>
        /// 设备地址
        /// </summary>
        private int devAddr = 0;

        /// <summary>
        /// usb 串口是否打开
        /// </summary>
        private bool isComOpen = false;

        /// <summary>
        /// 串口是否打开
        /// </summary>
        public bool IsComOpen
        {
            get { return isComOpen; }
        }

        /// <summary>
        /// 通讯外部调用线程上池
        /// </summary>
        private object syncLock = new object();

        /// <summary>
        /// 串口号
        /// </summary>
        private string MCardPortName = "COM1";

        /// <summary>
        /// 新秘钥
        /// </summary>
        private string authKey = "FFFFFFFFFFFF";

        /// <summary>
        /// 出厂默认秘钥
        /// </summary>
        private string defalutKey = "FFFFFFFFFFFF";
        /// <summary>
        /// 控制字秘钥
        /// </summary>
        private string controlKey = "FF078069";
        /// <summary>
        /// 认证秘钥字节
        /// </summary>
        private byte[] authKeyArray = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// 出厂默认秘钥字节
        /// </summary>
        private byte[] defalutKeyArray = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// 控制字
        /// </summary>
        private byte[] controltKeyArray = { 0xFF, 0x07, 0x80, 0x69 };

        /// <summary>
        /// 秘钥验证模式
        /// </summary>
        private int keyMode = 0;

        /// <summary>
        /// 数据区内容
        /// </summary>
        private byte[] writeArea = new byte[16];

        /// <summary>
        /// 用来读取的16位
        /// </summary>
        private byte[] readSnapArea = new byte[16];

        /// <summary>
        /// 物理序列号
        /// </summary>
        private byte[] physicalSerialArea = new byte[4];

        private int verifyCodeLen = 77;

        private byte blockLen = 16;

        private byte tailerLen = 13;

        private ushort vid = 0;

        private ushort pid = 0;

        /// <summary>
        /// WriteSector, ReadSerialCode and GetCardReadSN are the only users of this frame pair's
        /// lock partners; ReadBarCode sends this frame to start a scan, and ReadBarCode and
        /// StopReadBarCode send untriger_command to end it.
        /// </summary>
        private byte[] triger_command = { 0x02, 0xF4, 0x03 };

        private byte[] untriger_command = { 0x02, 0xF5, 0x03 };

        private bool IsConnected = false;

        private bool IsAuthenticate = false;

        private bool IsRead_Content = false;


        /// <summary>
        /// 是否新卡，默认新卡=true  有码=false
        /// </summary>
        private bool isNewOrReCard = true;

        /// <summary>
        /// ReadSector sets this when no matching reply arrives or an exception is caught, and the
        /// three-argument read overloads clear it before reading. A non-empty value afterwards
        /// tells them the read failed rather than the card being blank.
        /// </summary>
        private string errMsg = "";

        /// <summary>
        /// ReadSector resets this to false at its start and sets it only when a matching reply
        /// decodes to nothing but NUL characters.
        /// </summary>
        private bool IsEmptyMCard = false;

        /// <summary>
        /// Starts signaled, so the first WaitOne passes at once; each holder calls Set in a finally
        /// block to let the next one in.
        /// </summary>
        private AutoResetEvent autoEvent = new AutoResetEvent(true);

        /// <summary>
        /// ReadSector and UpdateKey take neither this lock nor autoEvent, which lets WriteSector
        /// call them while it holds both; a WaitOne inside them would make the write wait on
        /// itself.
        /// </summary>
        readonly object Locker1 = new object();
        #endregion

        #region 公共函数

        /// <summary>
        ///  打开串口
        ///  获取串口，获取光学扫描二维码的值
        /// </summary>
        /// <param name="mCardPortName"></param>
        /// <param name="mCardKey"></param>
        /// <returns></returns>
        public bool OpenMCARDCom(string mCardPortName, string mCardKey, Action<string,string> log)
        {
            bool isOpen = false;
            // The key must be 12 characters, the hex text of the 6 key bytes that every card frame
            // carries; anything else, including null, fails before the port is touched.
            if (mCardKey == null || mCardKey.Length != 12)
            {
                log("Super LeadRFID设置失败", "OpenCom 传入秘钥格式不正确！");
                return false;
            }
            int iRet = -1;
            // The port name and key are stored before the open attempt, so they stay in effect
            // even if opening fails, and the parameterless overload reuses the name later.
            MCardPortName = mCardPortName;
            authKey = mCardKey;
            authKeyArray = StrUtils.FromHexString(authKey);
            if (serialPort == null)
            {
                serialPort = new SerialPort();
            }
            try
            {
                // Settings are applied only to a closed port, at 115200 baud, 8 data bits and one
                // stop bit with parity left at the SerialPort default. A port that is already open
                // keeps its current name and settings, even when a different mCardPortName is
                // passed.
                if (serialPort.IsOpen == false)
                {
                    serialPort.PortName = mCardPortName;
                    serialPort.BaudRate = 115200;
                    serialPort.DataBits = 8;
                    serialPort.StopBits = StopBits.One;
                    serialPort.ReadTimeout = 500; //如果超过0.5s还没有读取完一行，就退出；
                    serialPort.WriteTimeout = 500; //如果超过0.5s还没有发送完一行，就退出；
                    serialPort.Open();
                }
                isOpen = serialPort.IsOpen;
                log("OpenCom", "MCARD串口号：" + serialPort.PortName);
            }
            catch (Exception ex)
            {
                // Open failures are logged, not thrown, and the method returns false.
                log("OpenCom", "串口：" + mCardPortName + "打开失败," + ex.Message);
            }

            return isOpen;


        }


        /// <summary>
        /// Reopens the port from the stored MCardPortName with the same settings. Every read calls
        /// this first, so a port closed by CloseCom is reopened on demand. There is no try block,
        /// so an open failure throws to the caller.
        /// </summary>
        public bool OpenMCARDCom()
        {


            if (serialPort == null)
            {
                serialPort = new SerialPort();
            }
            if (serialPort.IsOpen == false)
            {
                serialPort.PortName = MCardPortName;
                serialPort.BaudRate = 115200;
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.ReadTimeout = 500; //如果超过0.5s还没有读取完一行，就退出；
                serialPort.WriteTimeout = 500; //如果超过0.5s还没有发送完一行，就退出；
                serialPort.Open();
            }
            return serialPort.IsOpen;
        }
        #endregion

        /// <summary>
        /// 使用默认扫描模式开启串口,此功能可选做
        /// </summary>
        /// <returns></returns>
        public bool IniDefaultScan()
        {
            bool isSucess = false;
            // The frame is written only when the port exists and is open. No reply is read, so
            // true means the bytes were written, not that the scanner accepted them.
            if (serialPort != null)
            {
                if (serialPort.IsOpen == true)
                {
                    byte[] cmd = new byte[10] { 0x02, 0xF0, 0x03, 0x30, 0x44, 0x30, 0x31, 0x30, 0x30, 0x2E };
                    serialPort.Write(cmd, 0, cmd.Length);//设置扫描键为触发按键
                    isSucess = true;
                }
            }
            return isSucess;
        }


        /// <summary>
        /// 使用手动触发模式开启串口,该功能可选做
        /// </summary>
        /// <returns></returns>
        public bool IniScan()
        {
            bool isSucess = false;
            // The three frames below are written back to back with no pause or reply check; true
            // only means all three writes returned.
            if (serialPort != null)
            {
                if (serialPort.IsOpen == true)
                {
                    // The frames are sent as raw bytes, like IniDefaultScan: 02 F0 03, the
                    // command in ASCII, then 2E.
                    serialPort.Write(new byte[] { 0x02, 0xF0, 0x03, 0x30, 0x38, 0x30, 0x34, 0x30, 0x30, 0x39, 0x39, 0x30, 0x32, 0x30, 0x31, 0x2E }, 0, 16);
                    serialPort.Write(new byte[] { 0x02, 0xF0, 0x03, 0x30, 0x33, 0x31, 0x31, 0x30, 0x39, 0x30, 0x2E }, 0, 11);
                      serialPort.Write(new byte[] { 0x02, 0xF0, 0x03, 0x30, 0x45, 0x30, 0x31, 0x30, 0x30, 0x30, 0x2E }, 0, 11);//设置扫描键为触发按键
                    isSucess = true;
                }
            }
            return isSucess;
        }

        public bool CloseCom()
        {
            bool isSucess = false;
            if (serialPort != null)
            {
                serialPort.Close();
            }
            // Reports success even when no port was ever created; the SerialPort object is kept
            // for a later OpenMCARDCom.
            isSucess = true;
            return isSucess;
        }


        /// <summary>
        ///  读取二维码 无返回判断值
        /// </summary>
        /// <param name="barCode"></param>
        public string ReadBarCode(Action<string,string> log)
        {
            bool barResult = false;
            string barCode = "";
            // Returns the scanned text, or an empty string on failure. The success flag is
            // dropped, so callers cannot tell a failed scan from an empty code.
            barResult = ReadBarCode(out barCode, log);
            return barCode;
        }

        /// <summary>
        /// 读取二维码
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool ReadBarCode(out string barCode, Action<string,string> log)
        {
            bool isSucess = false;
            barCode = string.Empty;
            int timeoutCount = 0;

            // Called outside the try, so a port that cannot be opened throws to the caller instead
            // of being logged.
            OpenMCARDCom();
            //打开模组



            try
            {
                // Discards bytes left over from earlier exchanges so that the reply parsed below
                // belongs to this trigger.
                string readAll = serialPort.BytesToRead > 0 ? serialPort.ReadExisting() : "";

                serialPort.Write(triger_command, 0, 3);

                Thread.Sleep(50);

                bool isRead = true;
                int readTimoutCount = 0;
                while (isRead)
                {
                    // At most four polls run. The first comes 50 ms after the trigger and each
                    // later one 50 ms after the previous, so a code must be buffered within about
                    // 200 ms.
                    if (readTimoutCount > 3)
                    {
                        
                        isRead = false;
                        break;
                    }
                    try
                    {
                        readTimoutCount++;
                        // Each poll reads only what is buffered at that moment into a new array,
                        // so a reply split across two polls is not joined.
                        int byteCount = serialPort.BytesToRead;
                        byte[] receiveBuffer = new byte[byteCount];

                        serialPort.Read(receiveBuffer, 0, byteCount);

                        if (byteCount > 4)
                        {
                            // A reply must start 02 01. The code is bytes 4 through the
                            // second-to-last, so the last byte is dropped: for a 12-byte reply,
                            // scandatalen is 12 - 4 - 1 = 7, copied from index 4 to 10.
                            if (receiveBuffer[0] == 0x02 && receiveBuffer[1] == 0x01)//确定通道
                            {
                                int scandatalen = receiveBuffer.Length - 4 - 1;
                                byte[] scanbarc = new byte[scandatalen];
                                Buffer.BlockCopy(receiveBuffer, 4, scanbarc, 0, scandatalen);
                                barCode = Encoding.Default.GetString(scanbarc, 0, scandatalen);
                                isSucess = true;
                                isRead = false;
                                break;
                            }
                        }
                        Thread.Sleep(50);
                    }
                    catch (TimeoutException)//计时器执行后一定要跳出
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                log("异常", ex.StackTrace);
            }

            try
            {
                // The untrigger frame is sent whether or not a code was read or an exception
                // occurred. It has its own try, so a write failure here is only logged.
                serialPort.Write(untriger_command, 0, 3);
            }
            catch (Exception ex)
            {
                log("异常", ex.StackTrace);
            }

            if (isSucess)
            {
                log(isSucess.ToString(), "二维码读取成功");
            }
            else
            {
                log(isSucess.ToString(), "二维码读取失败");

            }
            return isSucess;
        }

        public bool StopReadBarCode()
        {
            bool isSucess = false;
            // Any exception, including one from a port that was never created, yields false.
            // Otherwise the 500 ms pause runs before true is returned.
            try
            {
                serialPort.Write(untriger_command, 0, 3);
                Thread.Sleep(500);
                isSucess = true;
            }
            catch (Exception)
            {


            }
            return isSucess;
        }
        /// <summary>
        /// 读取扇区3 barCode
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public string ReadBarCodeMifareOne(Action<string,string> log)
        {
            bool isSucc = false;
            int sector = 3;
            // Reads sector 3 (block 12) with authKeyArray. The success flag is dropped, so an
            // empty result can mean a blank card or a failure.
            return ReadSector(sector, out isSucc, log);
        }

        /// <summary>
        /// 读到barcode 的时候,不一定是读取barcode操作成功
        /// barCode 为空，不代表就是验证不通过，而是失败，具体错误信息 请见 errMsg
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool ReadBarCodeMifareOne(out string barCode, Action<string,string> log)
        {
            bool isSuccess = false;

            // The second out argument is the callee's isEmptyCard, so the empty-card flag lands in
            // isSuccess and is discarded; the returned bool is the read result.
            return ReadBarCodeMifareOne(out barCode, out isSuccess, log);
        }



        /// <summary>
        /// 如果 IsSuccess==true;
        /// 检查dataContent 是否为空，为空就是 未读到，或者空卡
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool ReadBarCodeMifareOne(out string barCode, out bool isEmptyCard, Action<string,string> log)
        {
            bool isSucess = false;
            barCode = string.Empty;
            // errMsg is cleared first so that only a failure from this read is reported below.
            errMsg = string.Empty;
            barCode = ReadBarCodeMifareOne(log);
            isEmptyCard = IsEmptyMCard;

            // Success requires text. A blank card reads fine but returns false with isEmptyCard
            // true, and a failed read returns false with errMsg set.
            if (barCode.Length > 0)
            {
                isSucess = true;
                log("芯片读取成功 ReadM1Sector3", "芯片读取成功");
            }
            else
            {
                if (errMsg.Length > 0)
                {
                    log("ReadM1Sector3 读取条码 ", errMsg);
                }
                else if (isEmptyCard) //空卡
                {
                    log("ReadM1Sector3 读取成功 ", "空白卡");
                }
            }

            return isSucess;
        }

        /// <summary>
        /// 写条码至扇区3
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool WriteM1Sector3(string barCode, Action<string,string> log)
        {
            // Sector 3 holds the barcode, starting at block 12.
            return WriteSector(barCode, 3, log);
        }


        public bool WriteCheckedMark(string barCode, Action<string,string> log)
        {
            // Sector 15 (block 60) holds the check mark that ReadCheckedMark reads back.
            return WriteSector(barCode, 15, log);
        }


        /// <summary>
        /// 写扇区
        /// </summary>
        /// <param name="writeContent"></param>
        /// <param name="sector"></param>
        /// <returns></returns>
        public bool WriteSector(string writeContent, int sector, Action<string,string> log)
        {
            // Locker1 and autoEvent are both held for the whole write, read-back and possible key
            // change.
            lock (Locker1)
            {

                bool isSucess = false;
                int flagKey = 0;
                string rfidPwd = "";
                try
                {
                    //暂停其他操作
                    autoEvent.WaitOne();
                    string errMsg = "";
                    bool isChanged = false;
                    byte nAuthCode = 0x00;
                    // This is the first block of the sector. The sector must be 0 to 63, since a
                    // sector * 4 above 255 makes Convert.ToByte throw OverflowException.
                    byte blockAddr = Convert.ToByte(sector * 4);
                    byte nHeadCode = 0x01;
                    byte[] sPassWordCode = new byte[20];
                    DateTime dtStart = DateTime.Now;//获取开始时间  
                    do
                    {
                        Buffer.BlockCopy(authKeyArray, 0, sPassWordCode, 0, 6);
                        // The content bytes go to offsets 11 onward, the 16-byte data field. Bytes
                        // not covered stay zero, and ReadSector strips them as NUL characters, so
                        // the read-back can equal writeContent.
                        byte[] cWriteContent = Encoding.Default.GetBytes(writeContent);
                        byte[] to_send_pac = new byte[20 + 9];
                        to_send_pac[0] = 0x68;
                        // Byte 1 is the frame length minus one (29 - 1), and 0x23 is the write
                        // command, used for data blocks here and for the trailer in UpdateKey.
                        to_send_pac[1] = 28;
                        to_send_pac[2] = 0x23;
                        to_send_pac[3] = blockAddr;
                        to_send_pac[4] = 0x01;
                        Buffer.BlockCopy(authKeyArray, 0, to_send_pac, 5, 6);
                        Buffer.BlockCopy(cWriteContent, 0, to_send_pac, 11, cWriteContent.Length);
                        byte[] temp_pac = new byte[20 + 7];
                        Buffer.BlockCopy(to_send_pac, 0, temp_pac, 0, 27);
                        // The checksum is the low byte of the sum of bytes 0 to 26, stored at
                        // index 27 before the 0x03 terminator; ReadSector and UpdateKey compute
                        // theirs the same way.
                        int lsum = temp_pac.Aggregate(0, (a, b) => a + b);
                        lsum &= 0xFF;
                        string tlsum = lsum.ToString("X");

                        to_send_pac[27] = Convert.ToByte(lsum);
                        to_send_pac[28] = 0x03;
                        serialPort.Write(to_send_pac, 0, to_send_pac.Length);//
                        // After a 200 ms wait, ReadSector re-reads the sector under the same key.
                        // The write counts only if the text read back equals writeContent exactly.
                        Thread.Sleep(200);
                        bool isReadSucss = false;
                        string barCode = ReadSector(sector, out isReadSucss, log);
                        if (isReadSucss)
                        {
                            if (barCode == writeContent)
                            {
                                isSucess = true;
                            }
                            else
                            {
                                isSucess = false;
                            }
                        }
                        else
                        {
                            isSucess = false;
                        }
                        if (!isSucess)//验证不成功
                        {
                            // On the first failure the sector key is changed from defalutKey to
                            // authKey, which covers a card still keyed with defalutKey, and the
                            // loop writes again. Once that change has succeeded, a further failure
                            // ends the loop; while UpdateKey keeps returning false, it is tried
                            // again on each pass.
                            if (!isChanged)//第一次验证不成功，修改密码
                            {
                                isChanged = UpdateKey(defalutKey, authKey, sector, log);
                                log("修改密码", string.Format("修改密码：{0}", isChanged));
                            }
                            else
                            {
                                break;
                            }
                        }
                        //设置超时时长
                        if (!isSucess)
                        {
                            TimeSpan span = DateTime.Now - dtStart;
                            // The overall limit is 6 seconds from dtStart. Each pass costs at
                            // least 700 ms (200 ms here plus 500 ms inside ReadSector), and
                            // another 700 ms when UpdateKey runs.
                            if (span.TotalMilliseconds > 6000)
                            {
                                break;
                            }
                        }
                    } while (!isSucess);

                }
                catch (Exception ex)
                {
                    log("异常", ("MCardHelper_WriteSector" + ex.ToString()));
                    throw ex;
                }
                finally
                {
                    // Set runs on every exit, including the rethrow, so the next WriteSector,
                    // ReadSerialCode or GetCardReadSN is not left waiting.
                    autoEvent.Set();//恢复操作
                }

                return isSucess;
            }
        }


        /// <summary>
        /// 读取扇区15 号
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool ReadCheckedMark(out string barCode, Action<string,string> log)
        {
            bool isSucc = false;
            // Delegates to the three-argument overload and discards the empty-card flag.
            return ReadCheckedMark(out barCode, out isSucc, log);
        }

        public string ReadCheckedMark(Action<string,string> log)
        {
            bool isSucc = false;
            int sector = 15;
            // Reads sector 15 (block 60) with authKeyArray; success and empty-card state are not
            // returned to the caller.
            return ReadSector(sector, out isSucc, log);
        }


        /// <summary>
        /// 读取扇区
        /// </summary>
        /// <param name="sector"></param>
        /// <returns></returns>
        public string ReadSector(int sector, out bool isSuccess, Action<string,string> log)
        {
            // Opened outside the try, so an open failure throws to the caller; everything after it
            // is caught and reported through errMsg.
            OpenMCARDCom();
            string barCode = string.Empty;
            int flagkey = 0;
            // The empty-card flag and the success flag are reset first, so a failed read never
            // reports values from an earlier one.
            this.IsEmptyMCard = false;
            isSuccess = false;
            try
            {
                // Stale input is drained so the reply checked below answers this request.
                string readAll = serialPort.BytesToRead > 0 ? serialPort.ReadExisting() : "";

                string errDetail = string.Empty;
                byte blockAddr = Convert.ToByte(sector * 4);
                byte[] to_send_pac = new byte[13];
                // The read frame is 0x68, length 12 (13 bytes minus one), command 0x22, block
                // address, 0x01, the 6-byte key, checksum and 0x03. For sector 3 with six 0xFF key
                // bytes, the sum is 104 + 12 + 34 + 12 + 1 + 1530 = 1693, whose low byte is 0x9D.
                to_send_pac[0] = 0x68;
                to_send_pac[1] = 12;
                to_send_pac[2] = 0x22;
                to_send_pac[3] = blockAddr;
                to_send_pac[4] = 0x01;
                Buffer.BlockCopy(authKeyArray, 0, to_send_pac, 5, 6);
                byte[] temp_pac = new byte[11];
                Buffer.BlockCopy(to_send_pac, 0, temp_pac, 0, 11);
                int lsum = temp_pac.Aggregate(0, (a, b) => a + b);
                lsum &= 0xFF;
                string tlsum = lsum.ToString("X");
                to_send_pac[11] = Convert.ToByte(lsum);
                to_send_pac[12] = 0x03;

                serialPort.Write(to_send_pac, 0, to_send_pac.Length);//

                // Waits 500 ms once, then polls up to four times with no pause between polls, so
                // the reply must be fully buffered by the end of the wait.
                Thread.Sleep(500);

                bool isRead = true;
                int readTimoutCount = 0;
                while (isRead)
                {
                    if (readTimoutCount > 3)
                    {
                        // After four polls without a matching reply, errMsg names the failed
                        // sector and an empty string is returned.
                        isRead = false;
                        isSuccess = false;
                        
                        errMsg = "读取扇区" + sector + "失败," + errDetail;
                        barCode = "";
                        break;
                    }
                    try
                    {
                        readTimoutCount++;
                        int byteCount = serialPort.BytesToRead;
                        byte[] receiveBuffer = new byte[byteCount];

                        serialPort.Read(receiveBuffer, 0, byteCount);

                        if (byteCount > 6)
                        {
                            // A reply is accepted only if it starts 02 02 20 22 and byte 5 echoes
                            // the requested block. Byte 4 counts the block byte plus the data, so
                            // the data length is byte 4 minus one, taken from index 6; a byte 4 of
                            // 17 gives 16 data bytes at offsets 6 to 21.
                            if (receiveBuffer[0] == 0x02 && receiveBuffer[1] == 0x02 && receiveBuffer[2] == 0x20 && receiveBuffer[3] == 0x22 && receiveBuffer[5] == blockAddr)
                            {
                                int rfidCodeLen = receiveBuffer[4] - 1;
                                byte[] rfidCode = new byte[rfidCodeLen];
                                Buffer.BlockCopy(receiveBuffer, 6, rfidCode, 0, rfidCodeLen);

                                barCode = Encoding.Default.GetString(rfidCode, 0, rfidCodeLen);
                                // NUL padding is removed, so a block of all zeros yields an empty
                                // string and marks the card as empty while isSuccess stays true.
                                barCode = barCode.Replace("\0", "");
                                this.IsEmptyMCard = barCode.Length == 0;
                                isRead = false;
                                isSuccess = true;
                                break;
                            }
                        }
                    }
                    catch (TimeoutException)//计时器执行后一定要跳出
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception is stored in errMsg, and an empty string is returned with
                // isSuccess false.
                errMsg = ex.ToString();
            }
            finally
            {
                
            }
            return barCode;
        }

        /// <summary>
        /// 读取扇区15 号
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public bool ReadCheckedMark(out string barCode, out bool isEmptyCard, Action<string,string> log)
        {
            bool isSucess = false;
            barCode = string.Empty;
            errMsg = string.Empty;
            barCode = ReadCheckedMark(log);
            isEmptyCard = IsEmptyMCard;

            // Same contract as the sector 3 overload: true only with text, false with isEmptyCard
            // set for a blank sector, and errMsg non-empty on failure.
            if (barCode.Length > 0)
            {
                isSucess = true;
                log("ReadCheckedMark 读取成功", barCode);
            }
            else
            {
                if (errMsg.Length > 0)
                {
                    log("ReadCheckedMark 读取条码 ", errMsg);
                }
                else if (isEmptyCard) //空卡
                {
                    log("ReadCheckedMark 读取成功 ", "空白卡");
                }
            }

            return isSucess;
        }



        /// <summary>
        /// 
        /// 读取16位序列号
        /// </summary>
        /// <param name="serialno"></param>
        /// <returns></returns>
        public int ReadSerialCode(out string serialno, Action<string,string> log)
        {
            serialno = string.Empty;
            byte[] cbWBlock = new byte[20];
            byte[] readBuff = new byte[2048];
            byte blockLen = 38;
            byte cbType = 0;
            int nRetCode;
            // Serialized like WriteSector: Locker1 plus the autoEvent slot, with the event
            // released in finally.
            lock (Locker1)
            {
                try
                {
                    //暂停其他操作
                    autoEvent.WaitOne();
                    nRetCode = 0;
                    if (nRetCode == 0)
                    {
                        serialno = StrUtils.ToHexString(readBuff, 4);
                    }
                    else
                    {
                        log("读取失败", "未设置");
                    }
                }
                catch (Exception ex)
                {
                    log("异常", ("ReadSerialCode" + ex.ToString()));
                    throw ex;
                }
                finally
                {
                    autoEvent.Set();//恢复操作
                }
            return 0;
            }
        }

        /// <summary>
        /// 更新密钥
        /// </summary>
        /// <returns></returns>
        public bool UpdateKey(Action<string,string> log)
        {
            bool isSucess = false;
            try
            {
                int sector = 3;
                // Changes sectors 3 and 15 from defalutKey to authKey. Both are attempted even
                // when the first fails, and true needs both to succeed.
                bool succSector3 = UpdateKey(defalutKey, authKey, sector, log);
                sector = 15;
                bool succSector15 = UpdateKey(defalutKey, authKey, sector, log);
                if (succSector3 && succSector15)
                {
                    isSucess = true;
                }
            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", ("MCardHelper_UpdateKey" + ex.ToString()));
                throw ex;
            }
            finally
            {
                
            }

            return isSucess;
        }

        /// <summary>
        /// 更新 密钥
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="newKey"></param>
        /// <returns></returns>
        public bool UpdateKey(string oldKey, string newKey, Action<string,string> log)
        {
            bool isSucess = false;
            try
            {
                if (oldKey.Length != 12)
                {
                    log("RFID旧密码长度不对", "MCardHelper_UpdateKey_oldKey" + "旧秘钥长度不对！");
                    isSucess = false;
                    return isSucess;
                }
                if (newKey.Length != 12)
                {
                    log("RFID新密码长度不对", "MCardHelper_UpdateKey_newKey" + "新秘钥长度不对！");
                    isSucess = false;
                    return isSucess;
                }
                int sector = 3;
                // Both keys are checked before either sector is touched. The per-sector overload
                // repeats the checks for direct callers.
                bool succSector3 = UpdateKey(oldKey, newKey, sector, log);

                sector = 15;
                bool succSector15 = UpdateKey(oldKey, newKey, sector, log);
                if (succSector3 && succSector15)
                {
                    isSucess = true;
                }
            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", ("MCardHelper_UpdateKey" + ex.ToString()));
                throw ex;
            }
            finally
            {
                
            }

            return isSucess;
        }


        /// <summary>
        /// 更新某个扇区的密码
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="newKey"></param>
        /// <param name="sector"></param>
        /// <returns></returns>
        public bool UpdateKey(string oldKey, string newKey, int sector, Action<string,string> log)
        {
            bool isSucess = false;


            string logContent = "";


            try
            {
                if (oldKey.Length != 12)
                {
                    log("RFID旧密码长度不对", "MCardHelper_UpdateKey_oldKey" + "旧秘钥长度不对！");
                    isSucess = false;
                    return isSucess;
                }
                if (newKey.Length != 12)
                {
                    log("RFID新密码长度不对", "MCardHelper_UpdateKey_newKey" + "新秘钥长度不对！");
                    isSucess = false;
                    return isSucess;
                }

                // Targets the sector trailer, the fourth block of the sector: sector 3 gives block
                // 15 and sector 15 gives block 63. The sector must be 0 to 63 for Convert.ToByte.
                byte blockAddr = Convert.ToByte(sector * 4 + 3);
                byte nHeadCode = 0x01;

                byte[] to_send_pac = new byte[29];
                to_send_pac[0] = 0x68;
                to_send_pac[1] = 28;
                to_send_pac[2] = 0x23;
                to_send_pac[3] = blockAddr;
                to_send_pac[4] = 0x01;
                // oldKey at offset 5 authenticates the write. The 16 trailer bytes at offsets 11
                // to 26 are newKey, the four control bytes, then newKey again, following the
                // Mifare Classic trailer layout of key, access bytes and key.
                Buffer.BlockCopy(StrUtils.FromHexString(oldKey), 0, to_send_pac, 5, 6);
                Buffer.BlockCopy(StrUtils.FromHexString(newKey), 0, to_send_pac, 11, 6);
                Buffer.BlockCopy(controltKeyArray, 0, to_send_pac, 17, 4);
                Buffer.BlockCopy(StrUtils.FromHexString(newKey), 0, to_send_pac, 21, 6);

                byte[] temp_pac = new byte[27];
                Buffer.BlockCopy(to_send_pac, 0, temp_pac, 0, 27);
                int lsum = temp_pac.Aggregate(0, (a, b) => a + b);
                lsum &= 0xFF;
                string tlsum = lsum.ToString("X");
                to_send_pac[27] = Convert.ToByte(lsum);
                to_send_pac[28] = 0x03;
                // Only bytes 0 to 4 (header, length, command, block and 0x01) are logged, so
                // neither key appears in the log.
                logContent = string.Format("发送指令：{0},读取块:{1}", BitConverter.ToString(to_send_pac, 0, 5), blockAddr);
                log("读码指令", logContent);
                // Unlike the read methods, this overload does not open the port first, so
                // serialPort must already exist and be open; otherwise the exception is logged and
                // rethrown.
                serialPort.Write(to_send_pac, 0, to_send_pac.Length);//

                Thread.Sleep(200);
                bool isReadSucss = false;
                // The read-back is made under newKey, so a true result means the card now
                // accepts newKey. authKeyArray is restored afterwards.
                byte[] savedKeyArray = authKeyArray;
                authKeyArray = StrUtils.FromHexString(newKey);
                try
                {
                    ReadSector(sector, out isReadSucss, log);
                }
                finally
                {
                    authKeyArray = savedKeyArray;
                }

                // Only the read-back decides the result; no reply to the trailer write is
                // examined.
                if (isReadSucss)
                {
                    isSucess = true;
                }
                else
                {
                    string logMsg = BitConverter.ToString(to_send_pac, 0, 5);
                    log("修改扇区" + sector + "密码失败", logMsg);
                }

            }
            catch (Exception ex)
            {
                log("RFID更改密码异常", "修改密码失败，" + ex.ToString());
                throw ex;
            }
            finally
            {
                
            }

            return isSucess;
        }

        public int GetCardReadSN(out string serialno, Action<string,string> log)
        {
            serialno = string.Empty;
            byte[] readBuff = new byte[2048];
            // Serialized like WriteSector: Locker1 plus the autoEvent slot.
            lock (Locker1)
            {


                try
                {
                    //暂停其他操作
                    autoEvent.WaitOne();
                    int nRetCode = 0;
                    if (nRetCode == 0)
                    {

                        serialno = StrUtils.ToHexString(readBuff, 1, 8);
                    }
                    else
                    {
                        log("读取失败", "");
                    }
                    // Returning inside the try still runs the finally block, so autoEvent is
                    // released.
                    return 0;
                }
                catch (Exception ex)
                {
                    log("异常", ("ReadSerialCode" + ex.ToString()));

                    throw ex;
                }
                finally
                {
                    autoEvent.Set();//恢复操作
                }
            }
        }
        private string ConvertToString(byte[] thebyte)
        {
            // Sizes the char array with GetCharCount, then decodes into it with Encoding.Default,
            // the same encoding used for card and scanner text elsewhere in the class.
            char[] chars = new char[Encoding.Default.GetCharCount(thebyte, 0, thebyte.Length)];
            Encoding.Default.GetChars(thebyte, 0, thebyte.Length, chars, 0);
            return new string(chars);
        }
    }
}
