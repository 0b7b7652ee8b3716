/*
 * Reads application settings from the appSettings section of the .NET configuration file and
 * exposes them as typed static properties. Each property passes an enum member to one of the two
 * public GetConfig overloads. That overload picks a built-in default string for the member and
 * asks getConfigString for the key name. The private GetConfig(string, string) then returns the
 * first value stored under that key, or the default when the key is absent. Integer and Boolean
 * properties convert the returned string themselves, some with a fallback when conversion fails
 * and some without. Nothing is cached, so every property read repeats the whole lookup.
 */
using System;

namespace Global.Common.Model
{
    /// <summary>
    /// Has no fields; every member is static and holds no state. Adding a setting takes three edits
    /// that must agree: a case in the matching GetConfig overload for its default, a case in
    /// getConfigString for its key, and a property that calls GetConfig. A member with no case in
    /// the first switch returns an empty string without any lookup. A member missing only from the
    /// second switch is looked up under an empty key name.
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        public static string ProductName
        {
            // Reads key "ProductName"; when that key is absent the result is "Ticket SYSTEM".
            get { return GetConfig(EnumConfigItem.ProductName); }
        }

        /// <summary>
        /// 版权
        /// </summary>
        public static string Copyright
        {
            get { return GetConfig(EnumConfigItem.Copyright); }
        }

        /// <summary>
        /// 配置文件
        /// </summary>
        public static string Profile
        {
            // Reads key "Profile", default "Profile.xml"; only the text is returned, and no
            // directory is joined or checked here.
            get { return GetConfig(EnumConfigItem.Profile); }
        }

        /// <summary>
        /// 客户端配置文件
        /// </summary>
        public static string ActionFile
        {
            // The key read is "ConfigFile", not "ActionFile"; when it is absent the result is
            // "AppConfig.xml".
            get { return GetConfig(EnumConfigItem.ActionFile); }
        }

        /// <summary>
        /// 客户端消息配置文件
        /// </summary>
        public static string MessageFile
        {
            // Reads key "MessageFile", default "MessageInfo.xml".
            get { return GetConfig(EnumConfigItem.MessageFile); }
        }

        /// <summary>
        /// 框架中定义消息配置文件
        /// </summary>
        public static string FrameworkFile
        {
            // Reads key "FrameWorkFile", spelled with a capital W unlike the property; default
            // "Framework_MessageInfo.xml".
            get { return GetConfig(EnumConfigItem.FrameworkFile); }
        }

        /// <summary>
        /// 打印机设置
        /// </summary>
        public static string PrinterSetFile
        {
            // Reads key "PrinterSetFile", default "PrinterSet.xml".
            get { return GetConfig(EnumConfigItem.PrinterSetFile); }
        }

        /// <summary>
        /// 屏幕校正设置
        /// </summary>
        public static string ScreenCalibrationSetFile
        {
            // The key is "ScreenCalibrationSet", without the File suffix the property carries; its
            // default is the only one in this class ending in ".config".
            get { return GetConfig(EnumConfigItem.ScreenCalibrationSetFile); }
        }
        
        /// <summary>
        /// 票打印机列表
        /// </summary>
        public static string TicketPrinterListFile
        {
            // Reads key "TicketPrinterListFile", default "TicketPrinterListFile.xml".
            get { return GetConfig(EnumConfigItem.TicketPrinterListFile); }
        }

        /// <summary>
        /// 运单打印机列表
        /// </summary>
        public static string ExpressPrinterListFile
        {
            // Reads key "ExpressPrinterListFile", default "ExpressPrinterListFile.xml".
            get { return GetConfig(EnumConfigItem.ExpressPrinterListFile); }
        }

        /// <summary>
        /// 打印模板文件夹
        /// </summary>
        public static string PrintTempletFolder
        {
            // Reads key "Print_Templet_Folder". The default starts with a backslash and is
            // returned as is, with no path joining or existence check.
            get { return GetConfig(EnumConfigItem.PrintTempletFolder); }
        }
        
        /// <summary>
        /// 打印机订单打印模板文件
        /// </summary>
        public static string PrinterOrderTempletSetFile
        {
            // Reads key "PrinterOrderTempletSetFile"; the default file name
            // "PrinterOrderTempletSet.xml" drops the File part of the key.
            get { return GetConfig(EnumConfigItem.PrinterOrderTempletSetFile); }
        }

        /// <summary>
        /// 支付模式文件
        /// </summary>
        public static string PayActionCodeSetFile
        {
            // Reads key "PayActionCodeSetFile", default "PayActionCodeSetFile.xml".
            get { return GetConfig(EnumConfigItem.PayActionCodeSetFile); }
        }
       
        /// <summary>
        /// 读卡器类型Id
        /// </summary>
        public static string CardReaderTypeIdSetFile
        {
            // Reads key "CardReaderTypeIdSetFile", default "CardReaderTypeIdSetFile.xml".
            get { return GetConfig(EnumConfigItem.CardReaderTypeIdSetFile); }
        }

        /// <summary>
        /// 服务器路径
        /// </summary>
        public static string ServiceURI
        {
            // Reads key "ServiceURI" with an empty default; the text is not parsed as a URI here,
            // so any stored string passes through.
            get { return GetConfig(EnumConfigItem.ServiceURI); }
        }

        /// <summary>
        /// 是否使用IE代理
        /// </summary>
        public static bool UseIEProxy
        {
            get
            {
                // Starts false and turns true only on an exact case-insensitive match, so no other
                // text can enable the proxy.
                bool m_result = false;
                // Reads key "UseIEProxy", default "false". The stored text is upper-cased and
                // compared with "TRUE": "true", "True" and "tRuE" enable it, while "1", "yes" or "
                // true" with a leading space leave it false.
                if (GetConfig(EnumConfigItem.UseIEProxy).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 语言配置文件
        /// </summary>
        public static string Language
        {
            // Reads key "Language", default "Chinese"; the value is not checked against any list
            // of languages here.
            get { return GetConfig(EnumConfigItem.Language); }
        }

        /// <summary>
        /// 帮助文档文件
        /// </summary>
        public static string HelpFile
        {
            // Reads key "HelpFile", default "help.chm".
            get { return GetConfig(EnumConfigItem.HelpFile); }
        }
        
        /// <summary>
        /// 控件DataGrid页大小
        /// </summary>
        public static int DataGridPageSize
        {
            get
            {
                // The key is "PageSize". Conversion errors are caught so a bad entry cannot break
                // the caller.
                try
                {
                    // Trace: an absent key gives "10" and so 10, and "25" gives 25. A negative
                    // value such as "-5" converts to -5, because no range check is made.
                    return Convert.ToInt32(GetConfig(EnumConfigItem.DataGridPageSize));
                }
                catch
                {
                    // Reached when the stored text cannot be converted: "abc" or an empty value
                    // throws FormatException, and "3000000000" throws OverflowException. Both give
                    // 10, the same value as the missing-key default.
                    return 10;
                }
            }
        }
       
        /// <summary>
        /// 控件BillHistory显示记录行数
        /// </summary>
        public static int BillHistorySize
        {
            get 
            {
                // The key is "BillHistoryDisplayRowNum", not the property name. An absent key
                // yields "10".
                try
                {
                    // Any whole number that fits an int is accepted as is, including 0 or a
                    // negative count.
                    return Convert.ToInt32(GetConfig(EnumConfigItem.BillHistorySize));
                }
                catch
                {
                    // Only non-numeric or out-of-range text lands here; the fallback 10 matches
                    // the switch default.
                    return 10;
                }
            }
        }
        
        /// <summary>
        /// 允许日志记录
        /// </summary>
        public static bool EnableLog
        {
            get
            {
                // Uses the same case-insensitive "TRUE" test as UseIEProxy.
                bool m_result = false;
                // The key is "WriteLog" and the default is "true", so logging is on when the key
                // is missing. A key present with an empty value returns "", which fails the test
                // and turns logging off.
                if (GetConfig(EnumConfigItem.EnableLog).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 日志级别
        /// </summary>
        public static string LogLevel
        {
            // The key is "WriteLogLevel", default "Info"; the level text is returned without
            // validation.
            get { return GetConfig(EnumConfigItem.LogLevel); }
        }
               
        /// <summary>
        /// UI风格
        /// </summary>
        public static string UIStyleTheme
        {
            // The key is "styleSheetTheme", starting lower-case; the default is empty.
            get { return GetConfig(EnumConfigItem.UIStyleTheme); }
        }
      
        /// <summary>
        /// 系统版本号
        /// </summary>
        public static string Version
        {
            // The key is "version" in lower case; the default is empty.
            get { return GetConfig(EnumConfigItem.Version); }
        }
        
        /// <summary>
        /// 服务器池id
        /// </summary>
        public static string PoolId
        {
            // The key is "poolId", default "-1". Unlike ServerId the value is returned as text and
            // never converted.
            get { return GetConfig(EnumConfigItem.PoolId); }
        }

        /// <summary>
        /// 服务器Id
        /// </summary>
        public static int ServerId
        {
            // There is no try/catch: an absent key gives "-1" and so -1, and "7" gives 7. An empty
            // or non-numeric value throws FormatException to the caller, and a value beyond int
            // range throws OverflowException.
            get { return Convert.ToInt32(GetConfig(EnumConfigItem.ServerId)); }
        }

        /// <summary>
        /// 是否同步接口数据库文件
        /// </summary>
        public static bool IsSyncApiFiles
        {
            // Convert.ToBoolean accepts only "true" or "false", in any case and with surrounding
            // spaces. Unlike the "TRUE" test used elsewhere, "1" or "yes" throw FormatException to
            // the caller. An absent key gives "false".
            get { return Convert.ToBoolean(GetConfig(EnumConfigItem.IsSyncApiFiles)); }
        }

        /// <summary>
        /// 部署服务器位置
        /// </summary>
        public static string Location
        {
            // The key is "location" in lower case, default "local".
            get { return GetConfig(EnumConfigItem.Location); }
        }

        /// <summary>
        /// 部署区域代码
        /// </summary>
        public static string Domain
        {
            // The key is "domain" in lower case, default empty.
            get { return GetConfig(EnumConfigItem.Domain); }
        }

        /// <summary>
        /// 本地数据库文件名称(数据字典表)
        /// </summary>
        public static string SysBaseCodeFile
        {
            // Reads key "SysBaseCodeFile", default "SysBaseCode.xml".
            get { return GetConfig(EnumConfigItem.SysBaseCodeFile); }
        }
        
        /// <summary>
        /// 本地数据库文件名称(行政区域表)
        /// </summary>
        public static string SysAdministrationRegionFile
        {
            // Reads key "SysAdministrationRegionFile", default "SysAdministrationRegion.xml".
            get { return GetConfig(EnumConfigItem.SysAdministrationRegionFile); }
        }
        
        /// <summary>
        /// 本地数据库文件名称(组织机构表)        
        /// </summary>
        public static string SysOrganFile
        {
            // Reads key "SysOrganFile", default "SysOrgan.xml".
            get { return GetConfig(EnumConfigItem.SysOrganFile); }
        }

        /// <summary>
        /// 本地数据库文件名称(用户表)        
        /// </summary>
        public static string SysUserFile
        {
            // Reads key "SysUserFile", default "SysUser.xml".
            get { return GetConfig(EnumConfigItem.SysUserFile); }
        }

        /// <summary>
        /// 本地数据库文件名称(场馆表)        
        /// </summary>
        public static string VenueFile
        {
            // Reads key "VenueFile", default "Venue.xml".
            get { return GetConfig(EnumConfigItem.VenueFile); }
        }

        /// <summary>
        /// 自动升级开关
        /// </summary>
        public static bool AutoUpdate
        {
            get 
            {
                // Follows the same "TRUE" test as EnableLog, with the same effect of an empty
                // stored value.
                bool m_result = false;
                // Key "AutoUpdate" defaults to "true": updates are on when the key is missing, and
                // off when it is present but empty or holds anything other than true in some
                // casing.
                if (GetConfig(EnumConfigItem.AutoUpdate).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 自动升级服务器地址
        /// </summary>
        public static string AutoUpdateURL
        {
            // Reads key "AutoUpdateURL". Its built-in default is a bare host name with no scheme,
            // returned as plain text.
            get { return GetConfig(EnumConfigItem.AutoUpdateURL); }
        }

        /// <summary>
        /// 自动升级服务器用户
        /// </summary>
        public static string AutoUpdateUser
        {
            // Reads key "AutoUpdateUser" and falls back to a fixed built-in user name when the key
            // is absent.
            get { return GetConfig(EnumConfigItem.AutoUpdateUser); }
        }

        /// <summary>
        /// 自动升级服务器密码
        /// </summary>
        public static string AutoUpdatePwd
        {
            // Reads key "AutoUpdatePwd"; the stored text is returned unchanged, and a fixed
            // built-in string is used when the key is absent.
            get { return GetConfig(EnumConfigItem.AutoUpdatePwd); }
        }

        /// <summary>
        /// 打印票面黑底图文件
        /// </summary>
        public static string TicketFaceBlackGroundPicFile
        {
            // Reads key "TicketFaceBlackGroundPicFile", default "TicketFaceBlackGroundPic.xml".
            get { return GetConfig(EnumConfigItem.TicketFaceBlackGroundPicFile); }
        }

        /// <summary>
        /// 运单黑底图文件
        /// </summary>
        public static string ExpressFaceBlackGroundPicFile
        {
            // Reads key "ExpressFaceBlackGroundPicFile", default
            // "ExpressFaceBlackGroundPicFile.xml".
            get { return GetConfig(EnumConfigItem.ExpressFaceBlackGroundPicFile); }
        }
        
        /// <summary>
        /// 核验端数据文件保存路径
        /// </summary>
        public static string CheckTicketDataFilePath
        {
            // Reads key "CheckTicketDataFilePath", defaulting to the root of drive C; the folder
            // is not checked for existence.
            get { return GetConfig(EnumConfigItem.CheckTicketDataFilePath); }
        }

        /// <summary>
        /// 核验端数据文件上传地址
        /// </summary>
        public static string CheckTicketDataFileUrl
        {
            // Reads key "CheckTicketDataFileUrl" and falls back to a built-in address when the key
            // is absent.
            get { return GetConfig(EnumConfigItem.CheckTicketDataFileUrl); }
        }

        /// <summary>
        /// 项目API数据文件保存路径
        /// </summary>
        public static string ApiDataFilePath
        {
            get 
            {
                // Reads key "ApiDataFilePath", defaulting to the root of drive C.
                return GetConfig(EnumConfigItem.ApiDataFilePath);
            }
        }

        /// <summary>
        /// Reads key "ApiDataFileCopyPath". Like ApiDataFilePath it defaults to the root of drive
        /// C, so both resolve to the same folder unless at least one key is set.
        /// </summary>
        public static string ApiDataFileCopyPath
        {
            get
            {
                return GetConfig(EnumConfigItem.ApiDataFileCopyPath);
            }
        }
        
        /// <summary>
        /// 项目API数据文件上传地址
        /// </summary>
        public static string ApiDataFileUrl
        {
            // Reads key "ApiDataFileUrl" and falls back to a built-in address when the key is
            // absent.
            get { return GetConfig(EnumConfigItem.ApiDataFileUrl); }
        }

        /// <summary>
        /// API接收接口地址
        /// </summary>
        public static string ApiPostServerUrl
        {
            // Reads key "ApiPostServerUrl"; the built-in default is a full address that ends in a
            // handler path.
            get { return GetConfig(EnumConfigItem.ApiPostServerUrl); }
        }

        /// <summary>
        /// Reads key "IsDebugApiIWriteFile", default "false", and uses the same case-insensitive
        /// "TRUE" test as the other Boolean flags.
        /// </summary>
        public static bool IsDebugApiIWriteFile
        {
            get
            {
                bool m_result = false;
                // Only the text true, in any casing and with no extra spaces, sets the flag.
                if (GetConfig(EnumConfigItem.IsDebugApiIWriteFile).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// UChart生成图形大小(电脑)
        /// </summary>
        public static string PCPictureSize
        {
            get 
            {
                // GetConfig does no conversion for this string, so the catch only covers a failure
                // while reading the configuration itself, such as a section that cannot be loaded.
                try
                {
                    // Reads key "PCPictureSize", default "800,600". The text is not split or
                    // parsed here, so a value like "800x600" reaches the caller unchanged.
                    return GetConfig(EnumConfigItem.PCPictureSize);
                }
                catch
                {        
                    // Equals the switch default, so a failed read and a missing key give the same
                    // size text.
                    return "800,600";
                }
            }
        }

        /// <summary>
        /// UChart生成图形大小(手机)
        /// </summary>
        public static string MobelPictureSize
        {
            get 
            {
                // As with PCPictureSize, only a failed configuration read can reach the catch.
                try
                {
                    // Reads key "MobelPictureSize", default "360,270", returned unparsed.
                    return GetConfig(EnumConfigItem.MobelPictureSize);
                }
                catch
                {
                    // Same value as the switch default.
                    return "360,270";
                }
            }
        }

        /// <summary>
        /// 锁座时限
        /// </summary>
        public static int LockTimeMM
        {
            get
            {
                // Reads key "LockTimeMM"; when it is absent the switch supplies "15".
                try
                {
                    // Any int is accepted, so 0 or a negative lock time converts without
                    // complaint.
                    return Convert.ToInt32(GetConfig(EnumConfigItem.LockTimeMM));
                }
                catch
                {
                    // Empty, non-numeric or out-of-range text gives 15, the same as a missing key.
                    return 15;
                }
            }
        }

        /// <summary>
        /// 二维码网址(电子票)
        /// </summary>
        public static string QRUrl
        {
            // Reads key "QRUrl"; the built-in default is a bare host name with no scheme.
            get { return GetConfig(EnumConfigItem.QRUrl); }
        }
        
        /// <summary>
        /// 二维码网址(电子订单)
        /// </summary>
        public static string OrderQRUrl
        {
            // Reads key "OrderQRUrl"; the built-in default is a bare host name with no scheme.
            get { return GetConfig(EnumConfigItem.OrderQRUrl); }
        }

        /// <summary>
        /// 短信序列号
        /// </summary>
        public static string SMSSN
        {
            // Reads key "SMSSN" and falls back to a fixed built-in string when the key is absent.
            get { return GetConfig(EnumConfigItem.SMSSN); }
        }
        
        /// <summary>
        /// 短信密码
        /// </summary>
        public static string SMSPWD
        {
            // Reads key "SMSPWD" and falls back to a fixed built-in string when the key is absent.
            get { return GetConfig(EnumConfigItem.SMSPWD); }
        }
        
        /// <summary>
        /// 短信签名
        /// </summary>
        public static string SMSSIGN
        {
            // Reads key "SMSSIGN"; the default is a built-in signature text in full-width
            // brackets.
            get { return GetConfig(EnumConfigItem.SMSSIGN); }
        }
        
        /// <summary>
        /// 短信代理IP
        /// </summary>
        public static string SMSProxyIP
        {
            // Reads key "SMSProxyIP"; the default is a built-in IPv4 address, and no address
            // parsing happens here.
            get { return GetConfig(EnumConfigItem.SMSProxyIP); }
        }
        
        /// <summary>
        /// 短信代理接口名称
        /// </summary>
        public static string SMSProxyPort
        {
            // Reads key "SMSProxyPort", default "80". It stays a string, so callers must do any
            // numeric conversion.
            get { return GetConfig(EnumConfigItem.SMSProxyPort); }
        }
        
        /// <summary>
        /// 短信代理接口UserName
        /// </summary>
        public static string SMSProxyUserName
        {
            // Reads key "SMSProxyUserName" with an empty default.
            get { return GetConfig(EnumConfigItem.SMSProxyUserName); }
        }
        
        /// <summary>
        /// 短信代理接口密码
        /// </summary>
        public static string SMSProxyPwd
        {
            // Reads key "SMSProxyPwd" with an empty default.
            get { return GetConfig(EnumConfigItem.SMSProxyPwd); }
        }
        
        /// <summary>
        /// 中转服务器号码
        /// </summary>
        public static string SMSTransferNo
        {
            // Reads key "SMSTransferNo" with an empty default.
            get { return GetConfig(EnumConfigItem.SMSTransferNo); }
        }
        
        /// <summary>
        /// 加密密钥
        /// </summary>
        public static string SMSKey
        {
            // Reads key "SMSKey" and falls back to a fixed built-in string when the key is absent.
            get { return GetConfig(EnumConfigItem.SMSKey); }
        }
        
        /// <summary>
        /// 短信日志路径
        /// </summary>
        public static string SMSLogPath
        {
            // Reads key "SMSLogPath"; the default is a fixed directory on drive D, not checked for
            // existence.
            get { return GetConfig(EnumConfigItem.SMSLogPath); }
        }

        /// <summary>
        /// 移动彩信服务器序列号
        /// </summary>
        public static string MMSSN
        {
            // Reads key "MMSSN" and falls back to a fixed built-in string.
            get { return GetConfig(EnumConfigItem.MMSSN); }
        }
        
        /// <summary>
        /// 移动彩信密码
        /// </summary>
        public static string MMSPWD
        {
            // Reads key "MMSPWD" and falls back to a fixed built-in string.
            get { return GetConfig(EnumConfigItem.MMSPWD); }
        }
        
        /// <summary>
        /// 发送类型
        /// </summary>
        public static string MMSType
        {
            // Reads key "MMSType", default "1". The value is kept as text and never converted
            // here.
            get { return GetConfig(EnumConfigItem.MMSType); }
        }
        
        /// <summary>
        /// 移动彩信模板路径
        /// </summary>
        public static string MMSResPath
        {
            // Reads key "MMSResPath"; the default is a fixed directory on drive D.
            get { return GetConfig(EnumConfigItem.MMSResPath); }
        }
        
        /// <summary>
        /// 移动彩信待发送压缩路径
        /// </summary>
        public static string MMSZipPath
        {
            // Reads key "MMSZipPath"; the default is a fixed directory on drive D.
            get { return GetConfig(EnumConfigItem.MMSZipPath); }
        }
        
        /// <summary>
        /// 移动彩信Smil路径
        /// </summary>
        public static string MMSSmilPath
        {
            // Reads key "MMSSmilPath"; the default is a fixed directory on drive D.
            get { return GetConfig(EnumConfigItem.MMSSmilPath); }
        }

        /// <summary>
        /// 彩信日志目录
        /// </summary>
        public static string MMSLogPath
        {
            // Reads key "MMSLogPath"; the default is a fixed directory on drive D.
            get { return GetConfig(EnumConfigItem.MMSLogPath); }
        }
        
        /// <summary>
        /// 自助平台软件启动主界面窗体名称
        /// </summary>
        public static string SelfHelpFormStartForm
        {
            // Reads key "SelfHelpFormStartForm", default "ordermanage.selfhelpdefault"; the name
            // is only returned, not resolved to a form here.
            get { return GetConfig(EnumConfigItem.SelfHelpFormStartForm); }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示LEFT
        /// </summary>
        public static int SelfHelpFormLeft
        {
            get
            {
                // Reads key "SelfHelpFormLeft"; an absent key gives "0".
                try
                {
                    // Any int passes, including negatives that place the window off the left edge.
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormLeft));
                }
                catch
                {
                    // Reached only when the stored text is empty, non-numeric or out of int range.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示TOP
        /// </summary>
        public static int SelfHelpFormTop
        {
            get
            {
                // Reads key "SelfHelpFormTop"; an absent key gives "0".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormTop));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 0, matching the
                    // missing-key default.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示宽度
        /// </summary>
        public static int SelfHelpFormWidth
        {
            get
            {
                // Reads key "SelfHelpFormWidth"; an absent key gives "1080".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormWidth));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 1080, matching the
                    // missing-key default.
                    return 1080;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示高度
        /// </summary>
        public static int SelfHelpFormHeight
        {
            get
            {
                // Reads key "SelfHelpFormHeight". When the key is absent the switch supplies
                // "300", so that case returns 300.
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormHeight));
                }
                catch
                {
                    // Reached only when a stored value fails to convert; only that case returns
                    // 1920.
                    return 1920;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示LEFT
        /// </summary>
        public static int SelfHelpFormBrowserLeft
        {
            get
            {
                // Reads key "SelfHelpFormBrowserLeft"; an absent key gives "0".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormBrowserLeft));
                }
                catch
                {
                    // Reached only for text that cannot be converted.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示TOP
        /// </summary>
        public static int SelfHelpFormBrowserTop
        {
            get
            {
                // Reads key "SelfHelpFormBrowserTop"; an absent key gives "0".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormBrowserTop));
                }
                catch
                {
                    // Reached only for text that cannot be converted.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示宽度
        /// </summary>
        public static int SelfHelpFormBrowserWdith
        {
            get
            {
                // The key is spelled "SelfHelpFormBrowserWdith", exactly as the property is, so
                // the configuration entry must use that spelling. An absent key gives "1080".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormBrowserWdith));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 1080.
                    return 1080;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示高度
        /// </summary>
        public static int SelfHelpFormBrowserHeight
        {
            get
            {
                // Reads key "SelfHelpFormBrowserHeight"; an absent key gives "300".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormBrowserHeight));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 300, matching the
                    // missing-key default.
                    return 300;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示LEFT
        /// </summary>
        public static int SelfHelpFormServiceLeft
        {
            get
            {
                // Reads key "SelfHelpFormServiceLeft"; an absent key gives "0".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormServiceLeft));
                }
                catch
                {
                    // Reached only for text that cannot be converted.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示TOP
        /// </summary>
        public static int SelfHelpFormServiceTop
        {
            get
            {
                // Reads key "SelfHelpFormServiceTop"; an absent key gives "0".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormServiceTop));
                }
                catch
                {
                    // Reached only for text that cannot be converted.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示宽度
        /// </summary>
        public static int SelfHelpFormServiceWidth
        {
            get
            {
                // Reads key "SelfHelpFormServiceWidth"; an absent key gives "1080".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormServiceWidth));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 1080.
                    return 1080;
                }
            }
        }

        /// <summary>
        /// 自助平台软件启动主界面显示高度
        /// </summary>
        public static int SelfHelpFormServiceHeight
        {
            get
            {
                // Reads key "SelfHelpFormServiceHeight"; an absent key gives "300".
                try
                {
                    return Convert.ToInt32(GetConfig(EnumConfigItem.SelfHelpFormServiceHeight));
                }
                catch
                {
                    // Reached only for text that cannot be converted; gives 300.
                    return 300;
                }
            }
        }

        /// <summary>
        /// 默认启动主界面窗体名称
        /// </summary>
        public static string DefaultAtuoStartForm
        {
            // Reads key "DefaultAtuoStartForm", spelled as the property, with an empty default.
            get { return GetConfig(EnumConfigItem.DefaultAtuoStartForm); }
        }

        /// <summary>
        /// 席位图显示模式
        /// </summary>
        public static string SeatMapDisplayMode
        {
            // Reads key "SeatMapDisplayMode", default "all"; the mode text is not checked here.
            get { return GetConfig(EnumConfigItem.SeatMapDisplayMode); }
        }

        /// <summary>
        /// 客户端使用的Api服务
        /// </summary>
        public static string ClientApiUrl
        {
            // Reads key "ClientApiUrl"; the built-in default is a full address ending in a handler
            // path.
            get { return GetConfig(EnumConfigItem.ClientApiUrl); }
        }

        /// <summary>
        /// 调试小工具启动窗口，调试小工具作为一个窗口存在
        /// </summary>
        public static string DebugToolStartForm
        {
            // Reads key "DebugToolStartForm" with an empty default.
            get { return GetConfig(EnumConfigItem.DebugToolStartForm); }
        }

        /// <summary>
        /// 获取识读器版本号
        /// </summary>
        public static int RdsVersion
        {
            // There is no try/catch: an absent key gives "852" and so 852. Empty or non-numeric
            // text throws FormatException to the caller.
            get { return Convert.ToInt32(GetConfig(EnumConfigItem.RdsVersion)); }
        }

        /// <summary>
        /// 检票二维码打印配置文件
        /// </summary>
        public static string CheckRfidQRConfigFile
        {
            // Reads key "CheckRfidQRConfigFile"; the default is a backslash-led relative path to a
            // .json file under Config.
            get { return GetConfig(EnumConfigItem.CheckRfidQRConfigFile); }
        }

        /// <summary>
        /// 检票二维码打印成功标记模板文件
        /// </summary>
        public static string CheckRfidQRSuccessMarkTempleteFile
        {
            // Reads key "CheckRfidQRSuccessMarkTempleteFile"; the default is a backslash-led .tic
            // path under Config.
            get { return GetConfig(EnumConfigItem.CheckRfidQRSuccessMarkTempleteFile); }
        }

        /// <summary>
        /// 检票二维码打印失败标记模板文件
        /// </summary>
        public static string CheckRfidQRFailMarkTempleteFile
        {
            // Reads key "CheckRfidQRFailMarkTempleteFile"; the default is a backslash-led .tic
            // path under Config.
            get { return GetConfig(EnumConfigItem.CheckRfidQRFailMarkTempleteFile); }
        }

        /// <summary>
        /// 检票二维码打印失效标记模板文件
        /// </summary>
        public static string CheckRfidQRVoidMarkTempleteFile
        {
            // Reads key "CheckRfidQRVoidMarkTempleteFile"; the default is a backslash-led .tic
            // path under Config.
            get { return GetConfig(EnumConfigItem.CheckRfidQRVoidMarkTempleteFile); }
        }

        /// <summary>
        /// 二维码查询器打印属性配置文件
        /// </summary>
        public static string PrintQrCodePropertiesFile
        {
            // Reads key "PrintQrCodePropertiesFile"; the default is a backslash-led .json path
            // under Config.
            get { return GetConfig(EnumConfigItem.PrintQrCodePropertiesFile); }
        }

        /// <summary>
        /// 是否使用XML初始化数据
        /// </summary>
        public static bool UseLocalXML
        {
            get
            {
                // From here on the properties pass EnumDebugConfigItem members, so they resolve
                // through the debug overload of GetConfig and its own key switch.
                bool m_result = false;
                // Reads key "UseLocalXML", default "false", with the same case-insensitive "TRUE"
                // test.
                if (GetConfig(EnumDebugConfigItem.UseLocalXML).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 使用菜单XML文件控制菜单显示
        /// </summary>
        public static bool UseLocalMenuFile
        {
            get
            {
                bool m_result = false;
                // Reads key "UseLocalMenuFile", default "false".
                if (GetConfig(EnumDebugConfigItem.UseLocalMenuFile).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }
       
        /// <summary>
        /// 使用指定的用户登录
        /// </summary>
        public static bool UseXmlLogin
        {
            get
            {
                bool m_result = false;
                // The key read is "UseSpecifyUserLogin", not "UseXmlLogin"; the default is
                // "false".
                if (GetConfig(EnumDebugConfigItem.UseXmlLogin).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 菜单文件地址
        /// </summary>
        public static string LocalMenuFile
        {
            // The key is "AvailableMenuURLs" and the default adds ".xml" to that same name.
            get { return GetConfig(EnumDebugConfigItem.LocalMenuFile); }
        }

        /// <summary>
        /// 启用权限验证
        /// </summary>
        public static bool EnableRightCheck
        {
            get
            {
                // Default "true", so rights checking is on when the key is missing.
                bool m_result = false;
                // A present but empty "EnableRightCheck" value returns "", fails the test and
                // disables the check.
                if (GetConfig(EnumDebugConfigItem.EnableRightCheck).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 启用数据压缩
        /// </summary>
        public static bool EnableCompress
        {
            get
            {
                // The key read is "CompressLevel", with default "true".
                bool m_result = false;
                // Only the word true in some casing enables compression; a numeric level such as
                // "9" under "CompressLevel" gives false.
                if (GetConfig(EnumDebugConfigItem.EnableCompress).ToUpper().Equals("TRUE"))
                    m_result = true;
                return m_result;
            }
        }

        /// <summary>
        /// 读取配置项的值
        /// </summary>
        /// <param name="configItem">配置项</param>
        public static string GetConfig(EnumConfigItem configItem)
        {
            // Starting from an empty string means a member with no case below returns "" and never
            // touches the configuration.
            string m_result = string.Empty;

            // Each case pairs a member with its default, while its key comes from getConfigString,
            // so one setting's key and default sit in two separate switches. Every call here
            // resolves to the private GetConfig(string, string) overload, because getConfigString
            // returns a string.
            switch (configItem)
            {
                case EnumConfigItem.ProductName:
                    // The default here is the value ProductName returns when no "ProductName" key
                    // exists.
                    m_result = GetConfig(getConfigString(configItem), "Ticket SYSTEM");
                    break;
                case EnumConfigItem.Copyright:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.Profile:
                    m_result = GetConfig(getConfigString(configItem), "Profile.xml");
                    break;
                case EnumConfigItem.ActionFile:
                    m_result = GetConfig(getConfigString(configItem), "AppConfig.xml");
                    break;
                case EnumConfigItem.MessageFile:
                    m_result = GetConfig(getConfigString(configItem), "MessageInfo.xml");
                    break;
                case EnumConfigItem.FrameworkFile:
                    m_result = GetConfig(getConfigString(configItem), "Framework_MessageInfo.xml");
                    break;
                case EnumConfigItem.PrinterSetFile:
                    m_result = GetConfig(getConfigString(configItem), "PrinterSet.xml");
                    break;
                case EnumConfigItem.ScreenCalibrationSetFile:
                    m_result = GetConfig(getConfigString(configItem), "ScreenCalibrationSet.config");
                    break;
                case EnumConfigItem.PayActionCodeSetFile:
                    m_result = GetConfig(getConfigString(configItem), "PayActionCodeSetFile.xml");
                    break;
                case EnumConfigItem.CardReaderTypeIdSetFile:
                    m_result = GetConfig(getConfigString(configItem), "CardReaderTypeIdSetFile.xml");
                    break;
                case EnumConfigItem.TicketPrinterListFile:
                    m_result = GetConfig(getConfigString(configItem), "TicketPrinterListFile.xml");
                    break;
                case EnumConfigItem.ExpressPrinterListFile:
                    m_result = GetConfig(getConfigString(configItem), "ExpressPrinterListFile.xml");
                    break;
                case EnumConfigItem.PrinterOrderTempletSetFile:
                    m_result = GetConfig(getConfigString(configItem), "PrinterOrderTempletSet.xml");
                    break;
                case EnumConfigItem.PrintTempletFolder:
                    // This default begins with a backslash, unlike the plain file-name defaults
                    // around it.
                    m_result = GetConfig(getConfigString(configItem), "\\Print_Templet_Folder");
                    break;
                case EnumConfigItem.ServiceURI:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.UseIEProxy:
                    // Boolean settings have string defaults such as "false" here, and the calling
                    // property applies the "TRUE" test to them.
                    m_result = GetConfig(getConfigString(configItem), "false");
                    break;
                case EnumConfigItem.Language:
                    m_result = GetConfig(getConfigString(configItem), "Chinese");
                    break;
                case EnumConfigItem.HelpFile:
                    m_result = GetConfig(getConfigString(configItem), "help.chm");
                    break;
                case EnumConfigItem.DataGridPageSize:
                    // The numeric default is kept as text, and the DataGridPageSize property
                    // converts it to 10.
                    m_result = GetConfig(getConfigString(configItem), "10");
                    break;
                case EnumConfigItem.BillHistorySize:
                    m_result = GetConfig(getConfigString(configItem), "10");
                    break;
                case EnumConfigItem.EnableLog:
                    // The "true" default keeps logging enabled when the "WriteLog" key is absent.
                    m_result = GetConfig(getConfigString(configItem), "true");
                    break;
                case EnumConfigItem.LogLevel:
                    m_result = GetConfig(getConfigString(configItem), "Info");
                    break;
                case EnumConfigItem.UIStyleTheme:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.Version:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.PoolId:
                    m_result = GetConfig(getConfigString(configItem), "-1");
                    break;
                case EnumConfigItem.ServerId:
                    // ServerId converts this with no catch, so the default must stay numeric text
                    // or every read without the key would throw.
                    m_result = GetConfig(getConfigString(configItem), "-1");
                    break;
                case EnumConfigItem.IsSyncApiFiles:
                    // The calling property parses this with Convert.ToBoolean, so the default must
                    // stay "true" or "false" in some casing.
                    m_result = GetConfig(getConfigString(configItem), "false");
                    break;
                case EnumConfigItem.Location:
                    m_result = GetConfig(getConfigString(configItem), "local");
                    break;
                case EnumConfigItem.Domain:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.SysBaseCodeFile:
                    m_result = GetConfig(getConfigString(configItem), "SysBaseCode.xml");
                    break;
                case EnumConfigItem.SysAdministrationRegionFile:
                    m_result = GetConfig(getConfigString(configItem), "SysAdministrationRegion.xml");
                    break;
                case EnumConfigItem.SysOrganFile:
                    m_result = GetConfig(getConfigString(configItem), "SysOrgan.xml");
                    break;
                case EnumConfigItem.SysUserFile:
                    m_result = GetConfig(getConfigString(configItem), "SysUser.xml");
                    break;
                case EnumConfigItem.VenueFile:
                    m_result = GetConfig(getConfigString(configItem), "Venue.xml");
                    break;
                case EnumConfigItem.TicketFaceBlackGroundPicFile:
                    m_result = GetConfig(getConfigString(configItem), "TicketFaceBlackGroundPic.xml");
                    break;
                case EnumConfigItem.ExpressFaceBlackGroundPicFile:
                    m_result = GetConfig(getConfigString(configItem), "ExpressFaceBlackGroundPicFile.xml");
                    break;
                case EnumConfigItem.CheckTicketDataFilePath:
                    m_result = GetConfig(getConfigString(configItem), "C:\\");
                    break;
                case EnumConfigItem.CheckTicketDataFileUrl:
                    m_result = GetConfig(getConfigString(configItem), "http://check.ticketsite.example");
                    break;
                case EnumConfigItem.ApiDataFilePath:
                    m_result = GetConfig(getConfigString(configItem), "C:\\");
                    break;
                case EnumConfigItem.ApiDataFileCopyPath:
                    m_result = GetConfig(getConfigString(configItem), "C:\\");
                    break;
                case EnumConfigItem.ApiDataFileUrl:
                    m_result = GetConfig(getConfigString(configItem), "http://api.ticketsite.example");
                    break;
                case EnumConfigItem.ApiPostServerUrl:
                    m_result = GetConfig(getConfigString(configItem), "http://api2.tourclient.example/api/openinterfacepost.ashx");
                    break;
                case EnumConfigItem.AutoUpdate:
                    // The "true" default keeps automatic updates on when the key is absent.
                    m_result = GetConfig(getConfigString(configItem), "true");
                    break;
                case EnumConfigItem.AutoUpdateURL:
                    m_result = GetConfig(getConfigString(configItem), "update.ticketvendor.example");
                    break;
                case EnumConfigItem.AutoUpdateUser:
                    m_result = GetConfig(getConfigString(configItem), "autoupdate");
                    break;
                case EnumConfigItem.AutoUpdatePwd:
                    m_result = GetConfig(getConfigString(configItem), "AUTO_UPDATE_PASSWORD");
                    break;
                case EnumConfigItem.PCPictureSize:
                    m_result = GetConfig(getConfigString(configItem), "800,600");
                    break;
                case EnumConfigItem.MobelPictureSize:
                    m_result = GetConfig(getConfigString(configItem), "360,270");
                    break;
                case EnumConfigItem.LockTimeMM:
                    // The LockTimeMM property converts this "15" to 15, and uses 15 again when
                    // conversion fails.
                    m_result = GetConfig(getConfigString(configItem), "15");
                    break;
                case EnumConfigItem.QRUrl:
                    m_result = GetConfig(getConfigString(configItem), "t.ticketsite.example");
                    break;
                case EnumConfigItem.OrderQRUrl:
                    m_result = GetConfig(getConfigString(configItem), "o.ticketsite.example");
                    break;
                case EnumConfigItem.SMSSN:
                    m_result = GetConfig(getConfigString(configItem), "xxxx-xxxx-xxxx-xxxx");
                    break;
                case EnumConfigItem.SMSPWD:
                    m_result = GetConfig(getConfigString(configItem), "xxxxxxx");
                    break;
                case EnumConfigItem.SMSSIGN:
                    m_result = GetConfig(getConfigString(configItem), "【示例票务】");
                    break;
                case EnumConfigItem.SMSProxyIP:
                    m_result = GetConfig(getConfigString(configItem), "192.168.0.1");
                    break;
                case EnumConfigItem.SMSProxyPort:
                    m_result = GetConfig(getConfigString(configItem), "80");
                    break;
                case EnumConfigItem.SMSProxyUserName:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.SMSProxyPwd:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.SMSTransferNo:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.SMSKey:
                    m_result = GetConfig(getConfigString(configItem), "SMS_KEY_PLACEHOLDER");
                    break;
                case EnumConfigItem.SMSLogPath:
                    m_result = GetConfig(getConfigString(configItem), "D:\\APP\\logs\\smslog"); ;
                    break;
                case EnumConfigItem.MMSSN:
                    m_result = GetConfig(getConfigString(configItem), "MMS_SN_PLACEHOLDER");
                    break;
                case EnumConfigItem.MMSPWD:
                    m_result = GetConfig(getConfigString(configItem), "MMS_PASSWORD_PLACEHOLDER");
                    break;
                case EnumConfigItem.MMSType:
                    m_result = GetConfig(getConfigString(configItem), "1");
                    break;
                case EnumConfigItem.MMSResPath:
                    m_result = GetConfig(getConfigString(configItem), "D:\\APP\\template\\MMSTemplate");
                    break;
                case EnumConfigItem.MMSZipPath:
                    m_result = GetConfig(getConfigString(configItem), "D:\\APP\\template\\MMSZip");
                    break;
                case EnumConfigItem.MMSSmilPath:
                    m_result = GetConfig(getConfigString(configItem), "D:\\APP\\template\\MMSSmil");
                    break;
                case EnumConfigItem.MMSLogPath:
                    m_result = GetConfig(getConfigString(configItem), "D:\\APP\\logs\\mmslog");
                    break;
                case EnumConfigItem.SelfHelpFormStartForm:
                    m_result = GetConfig(getConfigString(configItem), "ordermanage.selfhelpdefault");
                    break;
                case EnumConfigItem.SelfHelpFormLeft:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormTop:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormWidth:
                    m_result = GetConfig(getConfigString(configItem), "1080");
                    break;
                case EnumConfigItem.SelfHelpFormHeight:
                    // This missing-key default of "300" is what SelfHelpFormHeight returns when
                    // its key is absent.
                    m_result = GetConfig(getConfigString(configItem), "300");
                    break;
                case EnumConfigItem.SelfHelpFormBrowserLeft:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormBrowserTop:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormBrowserWdith:
                    m_result = GetConfig(getConfigString(configItem), "1080");
                    break;
                case EnumConfigItem.SelfHelpFormBrowserHeight:
                    m_result = GetConfig(getConfigString(configItem), "300");
                    break;
                case EnumConfigItem.SelfHelpFormServiceLeft:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormServiceTop:
                    m_result = GetConfig(getConfigString(configItem), "0");
                    break;
                case EnumConfigItem.SelfHelpFormServiceWidth:
                    m_result = GetConfig(getConfigString(configItem), "1080");
                    break;
                case EnumConfigItem.SelfHelpFormServiceHeight:
                    m_result = GetConfig(getConfigString(configItem), "300");
                    break;
                case EnumConfigItem.DefaultAtuoStartForm:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.SeatMapDisplayMode:
                    m_result = GetConfig(getConfigString(configItem), "all");
                    break;
                case EnumConfigItem.ClientApiUrl:
                    m_result = GetConfig(getConfigString(configItem), "http://api.client.ticketportal.example/api/openinterface.ashx");
                    break;
                case EnumConfigItem.DebugToolStartForm:
                    m_result = GetConfig(getConfigString(configItem), "");
                    break;
                case EnumConfigItem.RdsVersion:
                    // RdsVersion converts this with no catch, so the default must remain numeric
                    // text.
                    m_result = GetConfig(getConfigString(configItem), "852");
                    break;
                case EnumConfigItem.CheckRfidQRConfigFile:
                    m_result = GetConfig(getConfigString(configItem), @"\Config\CheckRfidQRConfig.json");
                    break;
                case EnumConfigItem.CheckRfidQRSuccessMarkTempleteFile:
                    m_result = GetConfig(getConfigString(configItem), @"\Config\rfidqrchecksuccessmark.tic");
                    break;
                case EnumConfigItem.CheckRfidQRFailMarkTempleteFile:
                    m_result = GetConfig(getConfigString(configItem), @"\Config\rfidqrcheckfailmark.tic");
                    break;
                case EnumConfigItem.CheckRfidQRVoidMarkTempleteFile:
                    m_result = GetConfig(getConfigString(configItem), @"\Config\rfidqrcheckvoidmark.tic");
                    break;
                case EnumConfigItem.PrintQrCodePropertiesFile:
                    m_result = GetConfig(getConfigString(configItem), @"\Config\PrintQrCodeProperties.json");
                    break;
                case EnumConfigItem.IsDebugApiIWriteFile:
                    // This member is the last case in the switch, after the QR-code file settings.
                    m_result = GetConfig(getConfigString(configItem), "false");
                    break;
            }

            return m_result;
        }

        /// <summary>
        /// 读取配置项的值
        /// </summary>
        /// <param name="debugConfigItem">配置项</param>
        public static string GetConfig(EnumDebugConfigItem debugConfigItem)
        {
            // Starting from an empty string means a debug member with no case returns "" without
            // reading the configuration.
            string m_result = string.Empty;

            // Kept apart from the main switch because EnumDebugConfigItem is a separate enum; its
            // keys come from the debug overload of getConfigString.
            switch (debugConfigItem)
            {
                case EnumDebugConfigItem.UseLocalXML:
                    m_result = GetConfig(getConfigString(debugConfigItem), "false");
                    break;
                case EnumDebugConfigItem.UseLocalMenuFile:
                    m_result = GetConfig(getConfigString(debugConfigItem), "false");
                    break;
                case EnumDebugConfigItem.UseXmlLogin:
                    m_result = GetConfig(getConfigString(debugConfigItem), "false");
                    break;
                case EnumDebugConfigItem.LocalMenuFile:
                    m_result = GetConfig(getConfigString(debugConfigItem), "AvailableMenuURLs.xml");
                    break;
                case EnumDebugConfigItem.EnableRightCheck:
                    // The "true" default keeps rights checking enabled when the key is absent.
                    m_result = GetConfig(getConfigString(debugConfigItem), "true");
                    break;
                case EnumDebugConfigItem.EnableCompress:
                    // The "true" default enables compression when "CompressLevel" is absent.
                    m_result = GetConfig(getConfigString(debugConfigItem), "true");
                    break;
            }

            return m_result;
        }


        /// <summary>
        /// 枚举配置项转换为string
        /// </summary>
        private static string getConfigString(EnumConfigItem configItem)
        {
            // An unmatched member yields an empty key name rather than an exception.
            string m_result = string.Empty;
            // Maps each member to the literal appSettings key. Most keys equal the member name,
            // but several do not, so renaming an enum member does not change the key read, while
            // editing a string here changes which configuration entry is used.
            switch (configItem)
            {
                case EnumConfigItem.ProductName:
                    m_result = "ProductName";
                    break;
                case EnumConfigItem.Copyright:
                    m_result = "Copyright";
                    break;
                case EnumConfigItem.HelpFile:
                    m_result = "HelpFile";
                    break;
                case EnumConfigItem.Profile:
                    m_result = "Profile";
                    break;
                case EnumConfigItem.ActionFile:
                    // ActionFile is read from the key "ConfigFile".
                    m_result = "ConfigFile";
                    break;
                case EnumConfigItem.MessageFile:
                    m_result = "MessageFile";
                    break;
                case EnumConfigItem.FrameworkFile:
                    // The key uses a capital W, unlike the member name FrameworkFile.
                    m_result = "FrameWorkFile";
                    break;
                case EnumConfigItem.PrinterSetFile:
                    m_result = "PrinterSetFile";
                    break;
                case EnumConfigItem.ScreenCalibrationSetFile:
                    // The key drops the File suffix of ScreenCalibrationSetFile.
                    m_result = "ScreenCalibrationSet";
                    break;
                case EnumConfigItem.PayActionCodeSetFile:
                    m_result = "PayActionCodeSetFile";
                    break;
                case EnumConfigItem.CardReaderTypeIdSetFile:
                    m_result = "CardReaderTypeIdSetFile";
                    break;
                case EnumConfigItem.TicketPrinterListFile:
                    m_result = "TicketPrinterListFile";
                    break;
                case EnumConfigItem.ExpressPrinterListFile:
                    m_result = "ExpressPrinterListFile";
                    break;
                case EnumConfigItem.PrinterOrderTempletSetFile:
                    m_result = "PrinterOrderTempletSetFile";
                    break;
                case EnumConfigItem.PrintTempletFolder:
                    // The key uses underscores, unlike the member name PrintTempletFolder.
                    m_result = "Print_Templet_Folder";
                    break;
                case EnumConfigItem.ServiceURI:
                    m_result = "ServiceURI";
                    break;
                case EnumConfigItem.UseIEProxy:
                    m_result = "UseIEProxy";
                    break;
                case EnumConfigItem.Language:
                    m_result = "Language";
                    break;
                case EnumConfigItem.DataGridPageSize:
                    // DataGridPageSize is read from the key "PageSize".
                    m_result = "PageSize";
                    break;
                case EnumConfigItem.BillHistorySize:
                    // BillHistorySize is read from the key "BillHistoryDisplayRowNum".
                    m_result = "BillHistoryDisplayRowNum";
                    break;
                case EnumConfigItem.EnableLog:
                    // EnableLog is read from the key "WriteLog".
                    m_result = "WriteLog";
                    break;
                case EnumConfigItem.LogLevel:
                    // LogLevel is read from the key "WriteLogLevel".
                    m_result = "WriteLogLevel";
                    break;
                case EnumConfigItem.UIStyleTheme:
                    // UIStyleTheme is read from the key "styleSheetTheme", starting lower-case.
                    m_result = "styleSheetTheme";
                    break;
                case EnumConfigItem.Version:
                    // Version is read from the lower-case key "version".
                    m_result = "version";
                    break;
                case EnumConfigItem.PoolId:
                    // PoolId is read from the key "poolId", starting lower-case.
                    m_result = "poolId";
                    break;
                case EnumConfigItem.ServerId:
                    m_result = "ServerId";
                    break;
                case EnumConfigItem.IsSyncApiFiles:
                    m_result = "IsSyncApiFiles";
                    break;
                case EnumConfigItem.Location:
                    // Location is read from the lower-case key "location".
                    m_result = "location";
                    break;
                case EnumConfigItem.Domain:
                    // Domain is read from the lower-case key "domain".
                    m_result = "domain";
                    break;
                case EnumConfigItem.SysBaseCodeFile:
                    m_result = "SysBaseCodeFile";
                    break;
                case EnumConfigItem.SysAdministrationRegionFile:
                    m_result = "SysAdministrationRegionFile";
                    break;
                case EnumConfigItem.SysOrganFile:
                    m_result = "SysOrganFile";
                    break;
                case EnumConfigItem.SysUserFile:
                    m_result = "SysUserFile";
                    break;
                case EnumConfigItem.VenueFile:
                    m_result = "VenueFile";
                    break;
                case EnumConfigItem.TicketFaceBlackGroundPicFile:
                    m_result = "TicketFaceBlackGroundPicFile";
                    break;
                case EnumConfigItem.ExpressFaceBlackGroundPicFile:
                    m_result = "ExpressFaceBlackGroundPicFile";
                    break;
                case EnumConfigItem.CheckTicketDataFilePath:
                    m_result = "CheckTicketDataFilePath";
                    break;
                case EnumConfigItem.CheckTicketDataFileUrl:
                    m_result = "CheckTicketDataFileUrl";
                    break;
                case EnumConfigItem.ApiDataFilePath:
                    m_result = "ApiDataFilePath";
                    break;
                case EnumConfigItem.ApiDataFileCopyPath:
                    m_result = "ApiDataFileCopyPath";
                    break;
                case EnumConfigItem.ApiDataFileUrl:
                    m_result = "ApiDataFileUrl";
                    break;
                case EnumConfigItem.ApiPostServerUrl:
                    m_result = "ApiPostServerUrl";
                    break;
                case EnumConfigItem.AutoUpdate:
                    m_result = "AutoUpdate";
                    break;
                case EnumConfigItem.AutoUpdateURL:
                    m_result = "AutoUpdateURL";
                    break;
                case EnumConfigItem.AutoUpdateUser:
                    m_result = "AutoUpdateUser";
                    break;
                case EnumConfigItem.AutoUpdatePwd:
                    m_result = "AutoUpdatePwd";
                    break;
                case EnumConfigItem.PCPictureSize:
                    m_result = "PCPictureSize";
                    break;
                case EnumConfigItem.MobelPictureSize:
                    m_result = "MobelPictureSize";
                    break;
                case EnumConfigItem.LockTimeMM:
                    m_result = "LockTimeMM";
                    break;
                case EnumConfigItem.QRUrl:
                    m_result = "QRUrl";
                    break;
                case EnumConfigItem.OrderQRUrl:
                    m_result = "OrderQRUrl";
                    break;
                case EnumConfigItem.SMSSN:
                    m_result = "SMSSN";
                    break;
                case EnumConfigItem.SMSPWD:
                    m_result = "SMSPWD";
                    break;
                case EnumConfigItem.SMSSIGN:
                    m_result = "SMSSIGN";
                    break;
                case EnumConfigItem.SMSProxyIP:
                    m_result = "SMSProxyIP";
                    break;
                case EnumConfigItem.SMSProxyPort:
                    m_result = "SMSProxyPort";
                    break;
                case EnumConfigItem.SMSProxyUserName:
                    m_result = "SMSProxyUserName";
                    break;
                case EnumConfigItem.SMSProxyPwd:
                    m_result = "SMSProxyPwd";
                    break;
                case EnumConfigItem.SMSTransferNo:
                    m_result = "SMSTransferNo";
                    break;
                case EnumConfigItem.SMSKey:
                    m_result = "SMSKey";
                    break;
                case EnumConfigItem.SMSLogPath:
                    m_result = "SMSLogPath";
                    break;
                case EnumConfigItem.MMSSN:
                    m_result = "MMSSN";
                    break;
                case EnumConfigItem.MMSPWD:
                    m_result = "MMSPWD";
                    break;
                case EnumConfigItem.MMSType:
                    m_result = "MMSType";
                    break;
                case EnumConfigItem.MMSResPath:
                    m_result = "MMSResPath";
                    break;
                case EnumConfigItem.MMSZipPath:
                    m_result = "MMSZipPath";
                    break;
                case EnumConfigItem.MMSSmilPath:
                    m_result = "MMSSmilPath";
                    break;
                case EnumConfigItem.MMSLogPath:
                    m_result = "MMSLogPath";
                    break;
                case EnumConfigItem.SelfHelpFormStartForm:
                    m_result = "SelfHelpFormStartForm";
                    break;
                case EnumConfigItem.SelfHelpFormLeft:
                    m_result = "SelfHelpFormLeft";
                    break;
                case EnumConfigItem.SelfHelpFormTop:
                    m_result = "SelfHelpFormTop";
                    break;
                case EnumConfigItem.SelfHelpFormWidth:
                    m_result = "SelfHelpFormWidth";
                    break;
                case EnumConfigItem.SelfHelpFormHeight:
                    m_result = "SelfHelpFormHeight";
                    break;
                case EnumConfigItem.SelfHelpFormBrowserLeft:
                    m_result = "SelfHelpFormBrowserLeft";
                    break;
                case EnumConfigItem.SelfHelpFormBrowserTop:
                    m_result = "SelfHelpFormBrowserTop";
                    break;
                case EnumConfigItem.SelfHelpFormBrowserWdith:
                    // The key keeps the "Wdith" spelling used by the enum member and the property.
                    m_result = "SelfHelpFormBrowserWdith";
                    break;
                case EnumConfigItem.SelfHelpFormBrowserHeight:
                    m_result = "SelfHelpFormBrowserHeight";
                    break;
                case EnumConfigItem.SelfHelpFormServiceLeft:
                    m_result = "SelfHelpFormServiceLeft";
                    break;
                case EnumConfigItem.SelfHelpFormServiceTop:
                    m_result = "SelfHelpFormServiceTop";
                    break;
                case EnumConfigItem.SelfHelpFormServiceWidth:
                    m_result = "SelfHelpFormServiceWidth";
                    break;
                case EnumConfigItem.SelfHelpFormServiceHeight:
                    m_result = "SelfHelpFormServiceHeight";
                    break;
                case EnumConfigItem.DefaultAtuoStartForm:
                    // The key keeps the "Atuo" spelling used by the enum member and the property.
                    m_result = "DefaultAtuoStartForm";
                    break;
                case EnumConfigItem.SeatMapDisplayMode:
                    m_result = "SeatMapDisplayMode";
                    break;
                case EnumConfigItem.ClientApiUrl:
                    m_result = "ClientApiUrl";
                    break;
                case EnumConfigItem.DebugToolStartForm:
                    m_result = "DebugToolStartForm";
                    break;
                case EnumConfigItem.RdsVersion:
                    m_result = "RdsVersion";
                    break;
                case EnumConfigItem.CheckRfidQRConfigFile:
                    m_result = "CheckRfidQRConfigFile";
                    break;
                case EnumConfigItem.CheckRfidQRSuccessMarkTempleteFile:
                    m_result = "CheckRfidQRSuccessMarkTempleteFile";
                    break;
                case EnumConfigItem.CheckRfidQRFailMarkTempleteFile:
                    m_result = "CheckRfidQRFailMarkTempleteFile";
                    break;
                case EnumConfigItem.CheckRfidQRVoidMarkTempleteFile:
                    m_result = "CheckRfidQRVoidMarkTempleteFile";
                    break;
                case EnumConfigItem.PrintQrCodePropertiesFile:
                    m_result = "PrintQrCodePropertiesFile";
                    break;
                case EnumConfigItem.IsDebugApiIWriteFile:
                    m_result = "IsDebugApiIWriteFile";
                    break;
            }

            return m_result;
        }

        /// <summary>
        /// 枚举配置项转换为string
        /// </summary>
        private static string getConfigString(EnumDebugConfigItem debugConfigItem)
        {
            // As in the main mapping, an unmatched debug member yields an empty key name.
            string m_result = string.Empty;

            // Maps debug members to their appSettings keys; three of the six keys differ from the
            // member names.
            switch (debugConfigItem)
            {
                case EnumDebugConfigItem.UseLocalXML:
                    m_result = "UseLocalXML";
                    break;
                case EnumDebugConfigItem.UseLocalMenuFile:
                    m_result = "UseLocalMenuFile";
                    break;
                case EnumDebugConfigItem.UseXmlLogin:
                    // UseXmlLogin is read from the key "UseSpecifyUserLogin".
                    m_result = "UseSpecifyUserLogin";
                    break;
                case EnumDebugConfigItem.LocalMenuFile:
                    // LocalMenuFile is read from the key "AvailableMenuURLs".
                    m_result = "AvailableMenuURLs";
                    break;
                case EnumDebugConfigItem.EnableRightCheck:
                    m_result = "EnableRightCheck";
                    break;
                case EnumDebugConfigItem.EnableCompress:
                    // EnableCompress is read from the key "CompressLevel", though the calling
                    // property treats it as a true/false flag.
                    m_result = "CompressLevel";
                    break;
            }

            return m_result;
        }

        /// <summary>
        /// 根据key获取value
        /// </summary>
        private static string GetConfig(string Key, string DefaultValue)
        {
            // Starting from the default means an absent key returns the default unchanged.
            string m_result = DefaultValue;
            // AppSettings.GetValues returns null when the key is not present in the appSettings
            // section; otherwise it returns the values stored for that key.
            string[] m_strs = System.Configuration.ConfigurationManager.AppSettings.GetValues(Key);
            // Both checks guard the index below, so neither a null nor an empty array can throw
            // here.
            if (m_strs != null && m_strs.Length > 0)
            {
                // Only the first value is used. A key that is present with an empty value returns
                // that empty string, not the default: an empty "WriteLog" entry gives "", so
                // EnableLog reads false although its default is "true".
                m_result = m_strs[0];
            }
            return m_result;
        } 
    }
}
