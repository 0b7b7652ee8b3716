using System;

namespace Global.Common.Model
{
    /// <summary>
    /// Callback with no arguments that returns a DataTable, so any caller can pull a status table
    /// without knowing its source.
    /// </summary>
    public delegate System.Data.DataTable StatusDelegate();

    /// <summary>
    /// 系统配置文件参数枚举类。
    /// </summary>
    public enum EnumConfigItem
    {
        /// <summary>产品名称</summary>
        ProductName = 0,

        /// <summary>版权所有</summary>
        Copyright,

        /// <summary>用户参数保存路径。</summary>
        Profile,

        /// <summary>控件信息配置文件路径。</summary>
        ActionFile,

        /// <summary>返回信息提示配置文件路径。</summary>
        MessageFile,

        /// <summary>界面框架配置文件路径。</summary>
        FrameworkFile,

        /// <summary>打印方式配置文件路径。</summary>
        PrinterSetFile,

        /// <summary>打印模板文件夹路径。</summary>
        PrintTempletFolder,

        /// <summary>打印模板方式配置文件路径。</summary>
        PrinterOrderTempletSetFile,

        /// <summary>服务器地址</summary>
        ServiceURI,

        /// <summary>使用Ie代理 0不使用 1使用</summary>
        UseIEProxy,

        /// <summary>语言版本</summary>
        Language,

        /// <summary>帮助文档</summary>
        HelpFile,

        /// <summary>数据表格的分页值。</summary>
        DataGridPageSize,

        /// <summary>账单历史下拉的值。</summary>
        BillHistorySize,

        /// <summary>是否打开程序出错时,保存日志。</summary>
        EnableLog,

        /// <summary>日志等级。当程序出错时，记日志里。只有等级高于设定值才能记录。</summary>
        LogLevel,

        /// <summary>是否自动更新。</summary>
        AutoUpdate,

        /// <summary>自动更新服务器地址。</summary>
        AutoUpdateURL,

        /// <summary>自动更新服务器用户名。</summary>
        AutoUpdateUser,

        /// <summary>自动更新服务器密码。</summary>
        AutoUpdatePwd,

        /// <summary>
        /// Later keys get their numbers from their position after ProductName = 0, so inserting or
        /// reordering members here shifts every value that follows.
        /// </summary>
        UIStyleTheme,

        /// <summary>版本</summary>
        Version,

        // <summary>应用服务器线程池名称</summary>
        PoolId,
        
        /// <summary>
        /// Carries no explicit value; its number comes from its position in the list.
        /// </summary>
        Location,
        
        Domain,

        /// <summary>快捷码配置</summary>
        SysBaseCodeFile,

        /// <summary>行政区域配置</summary>
        SysAdministrationRegionFile,

        /// <summary>机构配置</summary>
        SysOrganFile,

        /// <summary>用户区域配置</summary>
        SysUserFile,

        /// <summary>场馆</summary>
        VenueFile,

        /// <summary>票面背景图片</summary>
        TicketFaceBlackGroundPicFile,

        /// <summary>检票文件存放路径</summary>
        CheckTicketDataFilePath,

        /// <summary>检票文件存放路径URL</summary>
        CheckTicketDataFileUrl,

        /// <summary>快递面单背景图片</summary>
        ExpressFaceBlackGroundPicFile,

        /// <summary>场馆文件存放路径</summary>
        ApiDataFilePath,

        /// <summary>场馆文件存放路径URL</summary>
        ApiDataFileUrl,

        /// <summary>
        /// The members from here on have no summaries; their meaning rests only on their names and
        /// how callers read them.
        /// </summary>
        PCPictureSize,
        MobelPictureSize,
        LockTimeMM,
        QRUrl,
    
        /// <summary>
        /// Implicit values continue counting, so adding a key anywhere but the end renumbers every
        /// stored or compared value after it.
        /// </summary>
        SMSSN, //电子邮件帐号
        SMSPWD, //授权密码,不是邮箱登录密码

        SMSSIGN, //短息签名
    
        SMSProxyIP,
        SMSProxyPort,
        SMSProxyUserName,
        SMSProxyPwd,
    
        SMSTransferNo,
        SMSKey,
        SMSLogPath,


        MMSSN,
        MMSPWD,
        MMSType,
        MMSResPath,
        MMSZipPath,
        MMSSmilPath,
        MMSLogPath,

        /// <summary>
        /// Twelve coordinate keys in left, top, width, height order for the form, its browser area
        /// and its service area; the spelling of each name must match wherever it is looked up by
        /// name.
        /// </summary>
        SelfHelpFormLeft,
        SelfHelpFormTop,
        SelfHelpFormWidth,
        SelfHelpFormHeight,
        SelfHelpFormBrowserLeft,
        SelfHelpFormBrowserTop,
        SelfHelpFormBrowserWdith,
        SelfHelpFormBrowserHeight,
        SelfHelpFormServiceLeft,
        SelfHelpFormServiceTop,
        SelfHelpFormServiceWidth,
        SelfHelpFormServiceHeight,
        
        /// <summary> API上传服务器URL</summary>
        ApiPostServerUrl,

        /// <summary> 订单显示二维码的URL</summary>
        OrderQRUrl,

        TicketPrinterListFile,

        ExpressPrinterListFile,

        /// <summary> 支付交互指令集文件路径</summary>
        PayActionCodeSetFile,

        /// <summary> 屏幕校准配置文件路径</summary>
        ScreenCalibrationSetFile,

        /// <summary> 挂起时默认前台显示窗体名称</summary>
        SelfHelpFormStartForm,

        /// <summary> 默认自动启动类型.一般:挂起,全屏</summary>
        DefaultAtuoStartForm,

        /// <summary>
        /// Keeps its implicit position; moving it changes its number.
        /// </summary>
        ServerId,

        IsSyncApiFiles,

        /// <summary>读卡器设备类型配置文件路径。</summary>
        CardReaderTypeIdSetFile,
        
        SeatMapDisplayMode,

        /// <summary> Client服务器地址</summary>
        ClientApiUrl,

        /// <summary> debug功能默认进入的窗体类名</summary>
        DebugToolStartForm,

        /// <summary> rds程序当前版本</summary>
        RdsVersion,

        /// <summary> 场馆文件存放路径备份</summary>
        ApiDataFileCopyPath,

        CheckRfidQRConfigFile,

        CheckRfidQRSuccessMarkTempleteFile,
        
        CheckRfidQRFailMarkTempleteFile,

        CheckRfidQRVoidMarkTempleteFile,

        /// <summary>
        /// New keys belong after the last member so existing numbers stay unchanged.
        /// </summary>
        PrintQrCodePropertiesFile,
        /// <summary>debug模式时，读取本地音乐programMusic.xml xml读写是否本地</summary>
        IsDebugApiIWriteFile,
    }

    /// <summary>
    /// 访问服务端请求的结果
    /// </summary>
    public enum EnumRequestResult
    {
        /// <summary>
        /// 未发出请求前
        /// </summary>
        None,

        /// <summary>
        /// 成功
        /// </summary>
        Success,

        /// <summary>
        /// 未知的服务端失败结果
        /// </summary>
        UnknownFail,

        /// <summary>
        /// 无效的请求，用户需修改输入条件或向管理员寻求帮助。
        /// 可能由于应用BUG导致。
        /// </summary>
        ServerAlert,

        /// <summary>
        /// 待支付中,等
        /// </summary>
        BusinessAlert,

        /// <summary>
        /// 存在的问题，用户可自己纠正或报告应用本身的Bug。
        /// </summary>
        ServerFail,

        /// <summary>
        /// 存在的问题，用户可自己纠正或报告应用本身的Bug。
        /// </summary>
        BusinessFail,
        /// <summary>
        /// 服务器连接失败
        /// </summary>
        ConnectionFail,

        /// <summary>
        /// 服务器鉴权失败
        /// </summary>
        AuthenticationFail,

        /// <summary>
        /// 请求超时
        /// </summary>
        TimeoutFail,

        /// <summary>
        /// 用户不存在
        /// </summary>
        InvalidUser,

        /// <summary>
        /// 密码错误
        /// </summary>
        InvalidPassowrd,

        /// <summary>
        /// 失败, Result holds the reason
        /// </summary>
        Failure,

        /// <summary>
        /// 不允许的IP
        /// </summary>
        InvalidIP,

        /// <summary>
        /// 其他错误, Result holds the reason
        /// </summary>
        OtherError
    }

    /// <summary>
    /// Operation codes with None-like Normal at 0 and the rest numbered by position, so Save is 1
    /// and SelectAll is 3; the numbered variants only widen the set of codes.
    /// </summary>
    public enum EnumFunctionId
    {
        Normal = 0,
        Save,
        SaveList,
        SelectAll,
        SelectAll_1,
        SelectAll_2,
        SelectAll_3,
        SelectAll_4,
        SelectAll_5,
        SelectAll_6,
        SelectAll_7,
        SelectAll_8,
        SelectAll_9,
        SelectList,
        SelectList_1,
        SelectList_2,
        SelectList_3,
        SelectList_4,
        SelectList_5,
        SelectList_6,
        SelectList_7,
        SelectList_8,
        SelectList_9,
        Delete,
        Update,
        GetSingleObject,
        GetDataSet,
        SaveOtherSystemData,
        SaveJson,
        SaveListJson,
        /// <summary>
        /// 登录管理: the log-on, menu, function-point and log-out calls
        /// </summary>
        LogonManage
    }

    /// <summary>
    /// Debug options numbered from 0 in declaration order.
    /// </summary>
    public enum EnumDebugConfigItem
    {
        UseLocalXML = 0,
        UseLocalMenuFile,
        UseXmlLogin,
        LocalMenuFile,
        EnableRightCheck,
        EnableCompress
    }
    
    /// <summary>
    /// ASC is 0 and the default value, so an unset order field sorts ascending.
    /// </summary>
    public enum EnumOrderSeqence
    {
        ASC = 0,
        DESC
    }

    /// <summary>
    /// Levels start at 1, so default(EnumLogLevel) is 0 and matches no named level; higher numbers
    /// mean more severe, and comparisons against the configured level depend on this order.
    /// </summary>
    public enum EnumLogLevel
    {
        Debug = 1,
        Info =2,
        Warning =3,
        Error =4
    }
}
