/*
 * Wraps several identity-card, M1 RFID and QR readers behind one object whose behaviour is chosen
 * by an integer device type id. A caller builds the engine with a type id, port and key, then
 * calls OpenCarder for the identity-card side and/or OpenRfid for the M1 side, and then issues
 * reads and writes. Each public operation switches on the type id and forwards to a static helper
 * or to the instance superLeadCardHelper; it returns false or leaves the out code at its initial
 * value for types with no handler. The flags identityCardStarted, m1Started and IsOpen are shared
 * by all methods: open calls skip a back end already flagged as started, OpenCarder may rewrite
 * the type id while auto-detecting, and CloseCarder clears every flag. Dispose(true) closes the
 * devices; the finalizer does not.
 */
using CardCommon;

using System;
using System.Linq;
using System.Windows.Forms;

namespace CYVOTOR.IDCardReader.Utils
{
    /// <summary>
    /// 管理身份证，M1读卡器等硬件 提供给业务系统内部静态调用
    /// 使用示例： IDCarderEngine.IDCarderTypeId
    /// </summary>
    public class IDCarderEngine : IDisposable
    {
        #region 静态方法，方便业务系统调用

        /// <summary>
        /// 身份证识读设备类型
        /// 0-无身份证识读设备
        ///  1-华视 
        ///  2-众智身份证
        ///  3-众智RFID
        ///  4-尚融RFID
        ///  5-众智RFID二维码一体
        ///  6-机械封印
        ///  7-尚融RFID二维码二合一
        /// </summary>
        public int IDCarderTypeId { get => iDCarderTypeId ; }

        /// <summary>
        /// Null after the parameterless constructor or after the checked constructor rejected its
        /// arguments; in either case the parameterless OpenCarder and OpenRfid refuse to open.
        /// </summary>
        public string ComName  { get => comName ;  }

        // 是否直接校验身份证 及成绩打印机 true-强校验 false-不校验
        private bool _isNeedDialogValidPrinter;
        /// <summary>
        /// Only stored and returned here; no method of this class reads it.
        /// </summary>
        public bool IsNeedDialogValidPrinter { get => _isNeedDialogValidPrinter; set => _isNeedDialogValidPrinter = value; }

        // 指示RFID设备是否初始化成功
        public bool M1Started
        {
            get => m1Started;
            // Assigning this marks the M1 side as started or not without touching hardware, so
            // later OpenRfid or IniIdCarder calls skip the open or retry it to match.
            set
            {
                if (m1Started == value) return;
                m1Started = value;
            }
        }
        #endregion

        #region 全局相关属性
        /// <summary>
        /// The initial value 2 selects the CalvaTra identity-card branches. OpenCarder may
        /// overwrite it during auto-detection, and CloseCarder does not reset it.
        /// </summary>
        private int iDCarderTypeId = 2; // 身份证识读设备类型 0-无身份证识读设备 1-华视 2-众智身份证 3-众智RFID
        private string comName = null; // 识读设备端口名称
        /// <summary>
        /// The constructor replaces this with cardKey, and every helper open call receives it. The
        /// UsbProxy paths first convert it with StrUtils.FromHexString, so there it must be a hex
        /// string.
        /// </summary>
        private string authKey = "000000000000";
        private string defalutKey = "FFFFFFFFFFFF";
        private string defaultSoundFile = Application.StartupPath + "//sound//di.wav";

        // 指示众智（ZKCardRfid）或尚融（SuperLeadQrRfidCom）是否初始化成功
        private bool m1Started = false;
        // 指示华视（ChinaVision）或众智（CalvaTra）华视 识读身份证是否初始化成功
        private bool identityCardStarted = false;

        // 指示OneCardPassStarted是否初始化成功
        private bool oneCardPassStarted = false;
        // 是否为尚融二码一雄设备
        private bool is2in1Card = false;

        #region 华视部分
        // 获取系统中的所有的端口
        private string[] comPortNameArray = System.IO.Ports.SerialPort.GetPortNames(); // 系统可用端口
        #endregion

        #region 公共部分
        // 指示身份证识读及RFID设备是否已打开
        private bool IsOpen = false;
        #endregion

        // 尚融RFID二维码二合一读写器
        SuperLeadQrRfidCom.MCardHelper superLeadCardHelper = new SuperLeadQrRfidCom.MCardHelper();

        /// <summary>
        /// Has an empty body. The parameterless OpenCarder and OpenRfid pass it as the logger, so
        /// helper messages from those calls are discarded.
        /// </summary>
        public void ActionLog(string key, string msg)
        {
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 默认构造
        /// </summary>
        public IDCarderEngine()
        {
            // comName stays null here, so OpenCarder() and OpenRfid() show the settings error and
            // return false. Only the overloads that take a logger skip that check.
            this.iDCarderTypeId = 2;
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="carderTypeId">设备类型</param>
        /// <param name="comName">端口</param>
        /// <param name="cardKey">密钥</param>
        /// <code>
        /// <para>iDCarderTypeId  身份证识读设备类型</para>
        /// <para>0-无身份证识读设备</para>
        /// <para>1-华视</para>
        /// <para>2-众智身份证</para>
        /// <para>3-众智RFID</para>
        /// <para>4-尚融RFID</para>
        /// <para>5-众智RFID二维码一体</para>
        /// <para>6-机械封印</para>
        /// <para>7-尚融RFID二维码二合一</para>
        /// </code>         
        public IDCarderEngine(int carderTypeId, string comName, string cardKey)
        {
            // Type ids above 7 pass this check and later reach the default branches. On rejection
            // the fields keep their initial values (type 2, null port), so the later parameterless
            // open calls fail the same check.
            if (0 >= carderTypeId || comName == null)
            {
                // MessageBox.Show is modal and blocks the constructing thread until the user
                // dismisses it.
                MessageBox.Show("RFID读卡器或扫描头设置错误,请检查设置。", "硬件设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.iDCarderTypeId = carderTypeId;
            // COM names are upper-cased because CheckCom matches them against GetPortNames with a
            // case-sensitive Contains. For example, "com3" becomes "COM3"; a /dev/ path stays as given.
            this.comName = comName.StartsWith("/") ? comName : comName.ToUpper();
            // Stored without validation and passed unchanged to the helper open calls.
            this.authKey = cardKey;
            // Clearing the flags makes the first OpenCarder or OpenRfid call attempt a real
            // hardware open.
            this.IsOpen = false;
            this.identityCardStarted = false;
            this.m1Started = false;
        }
        #endregion

        #region 全局 方法

        /// <summary>
        /// 打开识读设备  
        /// 华视身份证 没有指定识读设备 自动识别，华视-华视 众智或尚融 视为众智
        /// 众智身份证 
        /// 众智RFID 
        /// 尚融RFID 
        /// </summary>
        /// <returns>成功返回 true</returns>
        public bool OpenCarder()
        {
            // Same guard as the constructor. It catches an engine built with the parameterless
            // constructor or with rejected arguments.
            if (0 >= this.iDCarderTypeId || this.comName == null)
            {
                MessageBox.Show("RFID读卡器或扫描头设置错误,请检查设置。", "硬件设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // After a successful open, later calls return true without contacting hardware until
            // CloseCarder clears IsOpen. A failed open leaves IsOpen false, so the next call
            // retries.
            if (!IsOpen)
            {
                IsOpen = IniIdCarder(ActionLog);
            }
            return IsOpen;
        }
        /// <summary>
        /// Skips the type and port check and its message box. With a null comName, IniIdCarder
        /// still runs, and the branches that pass comName to a helper receive null.
        /// </summary>
        public bool OpenCarder(Action<string, string> actionLog)
        {
            if (!IsOpen)
            {
                IsOpen = IniIdCarder(actionLog);
            }
            return IsOpen;
        }
        /// <summary>
        ///  打开RFID 
        /// </summary>
        public bool OpenRfid()
        {
            if (0 >= this.iDCarderTypeId || this.comName == null)
            {
                MessageBox.Show("RFID读卡器或扫描头设置错误,请检查设置。", "硬件设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Tracks m1Started rather than IsOpen. It can open the M1 side after OpenCarder opened
            // only the identity-card side. Because IniIdCarder sets m1Started for types 3, 5, 7
            // and unknown ids, OpenRfid then returns true without a second open.
            if (!m1Started)
            {
                m1Started = IniRfid(ActionLog);
            }
            return m1Started;
        }

        /// <summary>
        ///  打开RFID 
        /// </summary>
        public bool OpenRfid(Action<string, string> actionLog)
        {
            if (!m1Started)
            {
                m1Started = IniRfid(actionLog);
            }
            return m1Started;
        }


        // %%%% Init 初始化相关函数 
        /// <summary>
        /// 华视 身份证读取
        /// 众智 身份证读取和M1卡读取
        /// 喜屏身份证读取和M1卡读取
        /// 机械封印
        /// </summary>
        private bool IniIdCarder(Action<string, string> actionLog)
        {

            // The device is opened by the branch for the configured type. The identity-card
            // branches set isOpen only when they attempt an open in this call; the RFID branches
            // (5 and 7) also count an M1 side that OpenRfid already started as open.
            bool isOpen = false;
            switch (this.iDCarderTypeId)
            {
                // 华视身份证 不带读卡器
                case 1:
                    // If the identity-card side started in an earlier call, isOpen stays false,
                    // and the auto-detection block below runs again.
                    if (!identityCardStarted)
                    {
                        identityCardStarted = CalvaTra.MCardHelper.OpenCom(actionLog);
                        isOpen = identityCardStarted;
                    }
                    break;
                // 众智身份证
                case 2:
                    if (!identityCardStarted)
                    {
                        identityCardStarted = CalvaTra.MCardHelper.OpenCom(actionLog);
                        isOpen = identityCardStarted;
                    }
                    // For type 2, the M1 reader on comName is tried only when no identity-card
                    // open succeeded in this call. This includes the case where the identity-card
                    // side had already started earlier and isOpen was left false.
                    if (!m1Started && !isOpen)
                    {
                        m1Started = CalvaTra.MCardHelper.OpenMCARDCom(comName, authKey, actionLog);
                        isOpen = m1Started;
                    }
                    break;
                // 喜屏身份证
                case 3:
                    if (!identityCardStarted)
                    {
                        // A single UsbProxy open serves both sides, so both flags take the same
                        // result.
                        identityCardStarted = UsbProxy.MCardHelper.OpenUsb(StrUtils.FromHexString(authKey), actionLog);
                        m1Started = identityCardStarted;
                        isOpen = identityCardStarted;
                    }
                    break;
                // 尚融RFID
                case 4:
                    if (!m1Started)
                    {
                    }
                    // Type 4 opens nothing, so isOpen stays false and the auto-detection block
                    // below runs.
                    break;
                // 众智RFID
                case 5:
                    if (!m1Started)
                    {
                        m1Started = ZKCardRfidUsb.MCardHelper.OpenMCARDCom(authKey, actionLog);
                    }
                    isOpen = m1Started;
                    break;
                // 机械封印
                case 6:
                    // Type 6 is forced to not-open, so auto-detection below runs. For example, if
                    // CalvaTra OpenCom then succeeds, the type id becomes 1 and the method returns
                    // true.
                    m1Started = false;
                    isOpen = m1Started;
                    break;
                // 尚融RFID
                case 7:
                    if (!m1Started)
                    {
                        m1Started = superLeadCardHelper.OpenMCARDCom(comName, authKey, actionLog);
                    }
                    isOpen = m1Started;
                    break;
                // 使用喜屏设备不存在
                default:
                    // Reached for type ids outside 1 to 7, such as 8. It behaves like type 3 but
                    // leaves the type id unchanged unless auto-detection changes it.
                    if (!identityCardStarted)
                    {
                        identityCardStarted = UsbProxy.MCardHelper.OpenUsb(StrUtils.FromHexString(authKey), actionLog);
                        m1Started = identityCardStarted;
                        isOpen = identityCardStarted;
                    }
                    break;
            }

            // This pause runs on every call, including when the configured branch has already
            // opened the device.
            System.Threading.Thread.Sleep(30);
            // Auto-detection tries the readers in a fixed order: ChinaVision, then CalvaTra, then
            // UsbProxy. The first one that opens wins and the method returns at once.
            if (!isOpen)
            {
                //CPVC-1C读取身份证
                // 识读证设备不存在
                identityCardStarted = CalvaTra.MCardHelper.OpenCom(actionLog);
                if (identityCardStarted)
                {

                    // From now on, reads and writes go through case 1. That case only reads
                    // identity cards, and its RFID and write operations return false.
                    this.iDCarderTypeId = 1;
                    isOpen = identityCardStarted;
                    return isOpen;
                }
                // 尝试众智
                identityCardStarted = CalvaTra.MCardHelper.OpenCom(actionLog);
                // Repeats the same CalvaTra OpenCom call. Success here sets type 2, which enables
                // the CalvaTra barcode, mark and key branches.
                if (identityCardStarted)
                {

                    isOpen = identityCardStarted;
                    // 众智身份证读卡器
                    this.iDCarderTypeId = 2;
                    return isOpen;
                }

                // 尝试喜屏
                identityCardStarted = UsbProxy.MCardHelper.OpenUsb(StrUtils.FromHexString(authKey), actionLog);
                if (identityCardStarted)
                {
                    // The UsbProxy open covers the M1 side as well, so m1Started is set together
                    // with the type change to 3.
                    m1Started = identityCardStarted;
                    isOpen = identityCardStarted;
                    //喜屏身份证读卡器
                    this.iDCarderTypeId = 3;
                    return isOpen;
                }
            }
            // Returns the configured branch's result, or false when every detection attempt
            // failed. In that case identityCardStarted is also left false.
            return isOpen;
        }


        /// <summary>
        /// RFID读取
        /// 众智s50 MifareOne卡处理,读取，设置卡密-机器绑定自带加密
        /// </summary>
        private bool IniRfid(Action<string, string> actionLog)
        {
            // Unlike IniIdCarder, this switch never falls back to auto-detection and never changes
            // the type id.
            switch (this.iDCarderTypeId)
            {
                //CPVC-1C读取身份证
                case 1:
                    // Type 1 has no M1 side. The method returns the current m1Started, which is
                    // false unless it was set through the M1Started property.
                    break;
                // 众智身份证
                case 2:
                    if (!m1Started)
                    {
                        // For example, with comName "COM3" and a port snapshot of COM1 and COM3,
                        // the check passes and the CalvaTra M1 open runs. With "COM4", the failure
                        // is logged and m1Started stays false.
                        var portOpened = CheckCom(actionLog);
                        if (portOpened)
                        {
                            m1Started = CalvaTra.MCardHelper.OpenMCARDCom(comName, authKey, actionLog);
                        }

                    }
                    break;
                // 喜屏身份证
                case 3:
                    if (!m1Started)
                    {
                        // Opens UsbProxy again without updating identityCardStarted, unlike
                        // IniIdCarder.
                        m1Started = UsbProxy.MCardHelper.OpenUsb(StrUtils.FromHexString(authKey), actionLog);
                    }
                    break;
                // 尚融RFID
                case 4:
                    if (!m1Started)
                    {
                    }
                    break;
                // 众智RFID
                case 5:
                    if (!m1Started)
                    {
                        m1Started = ZKCardRfidUsb.MCardHelper.OpenMCARDCom(authKey, actionLog);
                    }
                    break;
                // 机械封印
                case 6:
                    // Type 6 always reports not started, so every OpenRfid call returns false.
                    m1Started = false;
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    if (!m1Started)
                    {
                        m1Started = superLeadCardHelper.OpenMCARDCom(comName, authKey, actionLog);
                    }
                    break;
                // 喜屏
                default:
                    // Checks identityCardStarted, not m1Started. If the identity-card side is
                    // already up, no open happens and the current m1Started is returned.
                    if (!identityCardStarted)
                    {
                        identityCardStarted = UsbProxy.MCardHelper.OpenUsb(StrUtils.FromHexString(authKey), actionLog);
                        m1Started = identityCardStarted;
                    }
                    break;
            }

            return m1Started;
        }
        /// <summary>
        /// Opens nothing. It only checks whether comName appears in comPortNameArray, which is read
        /// once when the engine is created, so a port attached later is not found.
        /// </summary>
        private bool CheckCom(Action<string, string> actionLog)
        {
            bool opened = false;
            // An exact, case-sensitive match against the port snapshot is required before the
            // CalvaTra M1 reader is opened.
            if (comPortNameArray.Contains(this.comName))
            {
                opened = true;
                // 打开成功后不再处理
                return opened;
            }
            // Invoke is called directly, so a null actionLog throws a NullReferenceException here.
            actionLog.Invoke("打开RFID设备失败", $"{comName}端口未查询到设备");

            return opened;
        }
        /// <summary>
        /// 关闭识读设备
        /// 关闭设备
        /// 1-华视
        /// 2-众智身份证
        /// 3-喜屏身份证 
        /// 4-尚融RFID
        /// 5-众智RFID二维码一体
        /// 6-机械封印
        /// 7-尚融RFID二维码二合一
        /// </summary>
        public bool CloseCarder()
        {
            // For types 1 to 3, the result comes from the helper close call. Types 5 and 7 close
            // their device but still return false. Types 4, 6 and unknown ids close nothing.
            var closed = false;
            switch (this.iDCarderTypeId)
            {
                // 华视 机械封印 读卡器CPVC-1C
                case 1:
                    closed = CalvaTra.MCardHelper.CloseCom();
                    break;
                // 众智身份证读卡器 
                case 2:
                    closed = CalvaTra.MCardHelper.CloseCom();
                    break;
                // 众智,喜屏身份证读卡器
                case 3:
                    closed = UsbProxy.MCardHelper.CloseUsb();
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID二维码一体
                case 5:
                    ZKCardRfidUsb.MCardHelper.CloseCom();
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    superLeadCardHelper.CloseCom();
                    break;
                default:
                    break;
            }
            // The flags are cleared whatever the helper reported, so the next open attempts
            // hardware again even after a failed close.
            this.IsOpen = false;
            this.identityCardStarted = false;
            this.m1Started = false;

            return closed;
        }
        // End 初始化相关函数

        /// <summary>
        /// 身份证识读 只限与ChinaVision 众智，喜屏 三种RFID设备 
        /// 上传时RFID必须打开才能读取
        /// </summary>
        public bool ReadIdCard(out IdentityCard idCard, Action<string, string> actionLog)
        {
            var isSuccess = false;
            // Gives callers a non-null object for types 4 to 7 and unknown ids. For types 1 to 3,
            // the helper's out argument replaces it.
            idCard = new IdentityCard();

            // IsOpen is not checked. Whether the device is open is up to the caller.
            switch (this.iDCarderTypeId)
            {
                case 1:

                    // Types 1 and 2 share the CalvaTra identity-card read, so a type detected as 1
                    // still reads identity cards.
                    isSuccess = CalvaTra.MCardHelper.ReadIdentityCard(out idCard, actionLog);
                    break;
                case 2:

                    isSuccess = CalvaTra.MCardHelper.ReadIdentityCard(out idCard, actionLog);
                    break;
                case 3:
                    isSuccess = UsbProxy.MCardHelper.ReadIdentityCard(out idCard, actionLog);
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
            }


            return isSuccess;
        }

        /// <summary>
        /// 带RFID的设备有，返回Barcode值
        /// 喜屏-身份证RFID与身份证分开，不返回
        /// 尚融-身份证，M1卡，二维码三合一 和 身份证，M1卡二合一
        /// </summary>
        public string ReadRfidBarCode(Action<string, string> actionLog)
        {
            var isSuccess = false;
            string tmpBarCode = "";
            // The success flag is dropped. Callers that need it use the overload with out bool or
            // the bool-returning one.
            isSuccess = ReadRfidBarCode(out tmpBarCode, actionLog);

            return tmpBarCode;
        }
        /// <summary>
        /// 返回RFIDBarcode 及是否读取成功
        /// </summary>
        public string ReadRfidBarCode(Action<string, string> actionLog, out bool isSuccess)
        {
            var barCode = "";
            // Same call as the overload above, with the success flag passed back through
            // isSuccess.
            isSuccess = ReadRfidBarCode(out barCode, actionLog);
            return barCode;
        }

        /// <summary>
        /// 带RFID的设备有，返回Barcode值
        /// 尚融-身份证，M1卡，二维码三合一 和 身份证，M1卡二合一
        /// 成功及barCode有返回值
        /// </summary>
        /// <param name="barCode">读取中分人员ID及示签到成功与否 0-失败 其它值为人员id</param>
        /// <param name="actionLog">日志</param>
        /// <returns>ture-成功 false-失败</returns>
        public bool ReadRfidBarCode(out string barCode, Action<string, string> actionLog)
        {
            var isSuccess = false;
            barCode = "";
            // Types 1, 4, 6 and unknown ids return false, leaving barCode at the value set above.
            switch (this.iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    isSuccess = CalvaTra.MCardHelper.ReadBarCode(out barCode, actionLog);
                    break;
                // 喜屏身份证
                case 3:
                    isSuccess = UsbProxy.MCardHelper.ReadBarCode(out barCode, actionLog);
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID二维码一体
                case 5:
                    isSuccess = ZKCardRfidUsb.MCardHelper.ReadBarCode(out barCode, actionLog);
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    // For type 7 the code comes from the M1 card through ReadBarCodeMifareOne.
                    // ReadQrBarCode uses the same helper's ReadBarCode for the QR reader.
                    isSuccess = superLeadCardHelper.ReadBarCodeMifareOne(out barCode, actionLog);
                    break;
            }
            return isSuccess;
        }
        /// <summary>
        /// 带二维码的设备有，返回Barcode值
        /// 尚融-身份证，M1卡，二维码三合一 和 身份证，M1卡二合一
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        public bool ReadQrBarCode(out string barCode, Action<string, string> actionLog)
        {
            bool isSuccess = false;
            barCode = "";
            // Only type 7 has a QR reader path. Every other type returns false.
            switch (iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    break;
                // 喜屏身份证
                case 3:
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID
                case 5:
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    isSuccess = superLeadCardHelper.ReadBarCode(out barCode, actionLog);
                    break;
            }

            return isSuccess;
        }

        /// <summary>
        /// 带RFID的设备有，读取 学生证在RFID卡上的编号
        /// 1 尚融-身份证，M1卡，二维码三合一 和 身份证，M1卡二合一
        /// 2. 同chpin的逻辑 
        /// Chpin 读取学生证(或签到卡)在卡上的编号并返回存于CardHelper中的iDcard.人员文本型编号给M1SampleCode.
        ///  4-不用的自动存储
        ///  3-  报名表或签协议存为部分编号
        ///  5-  报名表或签协议选择为部分编号
        /// 注：签约速记使用学生证,TemplateId为4,IdCheckType为1 自动存储尚融，TS32
        /// </summary>
        public string ReadCheckedMark(Action<string, string> actionLog)
        {
            var isSuccess = false;
            string tmpBarCode = "";
            // As with ReadRfidBarCode, the success flag is discarded and only the code string is
            // returned.
            isSuccess = ReadCheckedMark(out tmpBarCode, actionLog);

            return tmpBarCode;
        }
        /// <summary>
        /// 带RFID的设备有，读取 学生证在RFID卡上的编号
        /// 1 尚融-身份证，M1卡，二维码三合一 和 身份证，M1卡二合一
        /// 2. 同chpin的逻辑 
        /// Chpin 读取学生证(或签到卡)在卡上的编号并返回存于CardHelper中的iDcard.人员文本型编号给M1SampleCode.
        ///  4-不用的自动存储
        ///  3-  报名表或签协议存为部分编号
        ///  5-  报名表或签协议选择为部分编号
        /// 注：签约速记使用学生证,TemplateId为4,IdCheckType为1 自动存储尚融，TS32
        /// </summary>
        /// <param name="barCode">学生证编号</param>
        /// <param name="actionLog">日志</param>
        /// <returns>true-成功 false-失败</returns>
        public bool ReadCheckedMark(out string barCode, Action<string, string> actionLog)
        {
            var isSuccess = false;
            barCode = "";
            // Types 2, 3, 5 and 7 forward to their helper's ReadCheckedMark. The others return
            // false.
            switch (this.iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    isSuccess = CalvaTra.MCardHelper.ReadCheckedMark(out barCode, actionLog);
                    break;
                // 喜屏身份证
                case 3:
                    isSuccess = UsbProxy.MCardHelper.ReadCheckedMark(out barCode, actionLog);
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID
                case 5:
                    isSuccess = ZKCardRfidUsb.MCardHelper.ReadCheckedMark(out barCode, actionLog);

                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    isSuccess = superLeadCardHelper.ReadCheckedMark(out barCode, actionLog);
                    break;
            }
            return isSuccess;
        }

        /// <summary>
        /// 写卡时修改秘钥以区别使用人
        /// </summary>
        public bool UpdateRfidKey(Action<string, string> actionLog)
        {
            bool isSuccess = false;
            // No key is passed in, so each helper uses whatever key it holds internally. Type 3
            // (UsbProxy) has no key update here and returns false.
            switch (this.iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    isSuccess = CalvaTra.MCardHelper.UpdateKey(actionLog);
                    break;
                // 喜屏身份证
                case 3:
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID二维码一体
                case 5:
                    isSuccess = ZKCardRfidUsb.MCardHelper.UpdateKey(actionLog);
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    isSuccess = superLeadCardHelper.UpdateKey(actionLog);
                    break;
            }

            return isSuccess;
        }

        /// <summary>
        /// 带RFID的设备有，W报名表或签协议解绑 分离人员身份证和RFID
        /// 报名表或签约协议解绑时写入
        /// </summary>
        /// <param name="barCode">需要写入rfid的barcode前部分</param>
        /// <param name="actionLog">日志记录</param>
        /// <returns>true-成功 false-失败</returns>
        public bool WriteRfidBarCode(string barCode, Action<string, string> actionLog)
        {
            var isSuccess = false;
            // barCode is passed to the helper unchanged. Type 7 writes it through WriteM1Sector3
            // rather than a method named WriteBarCode.
            switch (this.iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    isSuccess = CalvaTra.MCardHelper.WriteBarCode(barCode, actionLog);
                    break;
                // 喜屏身份证
                case 3:
                    isSuccess = UsbProxy.MCardHelper.WriteBarCode(barCode, actionLog);
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID二维码一体
                case 5:
                    isSuccess = ZKCardRfidUsb.MCardHelper.WriteBarCode(barCode, actionLog);
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    isSuccess = superLeadCardHelper.WriteM1Sector3(barCode, actionLog);
                    break;
            }

            return isSuccess;
        }

        /// <summary>
        /// 带RFID的设备有，W报名表或签协议解绑 分离人员身份证ID和RFID
        /// 报名表或签约协议解绑时写入
        /// </summary>
        /// <param name="barCode">需要写入rfid的barcode后部分</param>
        /// <returns>true-成功 false-失败</returns>
        public bool WriteCheckedMark(string barCode, Action<string, string> actionLog)
        {
            var isSuccess = false;
            // Pairs with ReadCheckedMark: the same types 2, 3, 5 and 7 have a writer, and the rest
            // return false.
            switch (this.iDCarderTypeId)
            {

                case 1:
                    break;
                // 众智身份证
                case 2:
                    isSuccess = CalvaTra.MCardHelper.WriteCheckedMark(barCode, actionLog);
                    break;
                // 喜屏身份证
                case 3:
                    isSuccess = UsbProxy.MCardHelper.WriteCheckedMark(barCode, actionLog);
                    break;
                // 尚融RFID
                case 4:
                    break;
                // 众智RFID二维码一体
                case 5:
                    isSuccess = ZKCardRfidUsb.MCardHelper.WriteCheckedMark(barCode, actionLog);
                    break;
                // 机械封印
                case 6:
                    break;
                // 尚融RFID二维码二合一
                case 7:
                    isSuccess = superLeadCardHelper.WriteCheckedMark(barCode, actionLog);
                    break;
            }

            return isSuccess;
        }

        /// <summary>
        /// 语音
        /// </summary>
        private static void PlaySoundByPath(string soundFilePath, Action<string, string> actionLog)
        {
            // A missing file is reported through actionLog instead of throwing.
            if (System.IO.File.Exists(soundFilePath))
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer(soundFilePath);
                // Load reads the file synchronously, and Play then plays it without waiting for
                // playback to finish.
                player.Load();
                player.Play();
            }
            else
            {
                actionLog("PlaySoundByPath 播放语音失败 ", $"未找到语音文件：{soundFilePath}");

            }
        }

        #endregion

        #region 释放
        /// <summary>
        /// 释放
        /// 注：因CardCom直接进行操作，不一定会优先调用释放方法，反而可能直接调用析构函数
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            bool result = false;
            // The devices are closed only from Dispose: the reader helpers are static and shared
            // by every engine, so a finalized engine must not close them under another one.
            if (disposing)
            {
                // There is no disposed flag, so each Dispose call runs CloseCarder again and
                // repeats the helper close calls.
                result = this.CloseCarder();
            }
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~IDCarderEngine()
        {
            // Finalizer path: disposing is false, so no device is closed here.
            Dispose(false);
        }
        #endregion

    }
}
