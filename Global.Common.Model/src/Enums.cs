/*
 * Defines the enumerations shared across the model: action identifiers, the ways an action can
 * open or run a form, the kinds of user account, and the items an automatic update can cover. Only
 * EnumEmpType gives its members explicit numbers. In the others, each member's value is its
 * position counting from 0, so reordering or inserting members changes the number of every later
 * member. That matters wherever a value is stored or sent as an integer rather than by name.
 */
namespace Global.Common.Model
{
    /// <summary>
    /// MessageObject defaults its ActionId to Normal, the member with value 0, so an action id that
    /// was never set reads as Normal.
    /// </summary>
    public enum EnumActionId
    {
        /// <summary>
        /// Values run in declaration order: Normal is 0, login 1, logout 2, ReSetpwd 3, and so on,
        /// one per member.
        /// </summary>
        Normal,
        login,
        /// <summary>
        /// This logout (value 2) and the LogOut further down are separate members because C# names
        /// are case-sensitive, so a comparison against one never matches the other.
        /// </summary>
        logout,
        ReSetpwd,
        ModifyPwd,
        UserIsLockedOut,
        UserUnlockUser,
        DBAutoUpdate,
        Tb_SysUser,
        Tb_SysAdministrationRegion,
        Tb_SysOrgan,
        Tb_SysOrganLineOfCredit,
        Tb_SysBaseCode,
        Tb_SysPlacard,
        Tb_SysPlacardReadLog,
        Tb_SysArtCode,
        Tb_SysMenu,
        Tb_RecentDocument,
        Tb_SysFileSet,
        Tb_SysFuncPoint,
        Tb_SysLoginLog,
        Tb_SysRole,
        Tb_SysRoleInFunc,
        Tb_SysRoleInMenu,
        Tb_SysRoleInUser,
        Tb_Venue,
        Tb_VenueSeatPic,
        Tb_VenueSeatPicArea,
        Tb_VenueSeatInfoExName,
        Tb_VenueSeatInfoExValue,
        Tb_VenueSeatPicAreaRow,
        Tb_VenueSeatPicAreaSeat,
        Tb_Project,
        Tb_PrjPlay,
        Tb_PrjPlayOrganLineOfCredit,
        Tb_PrjPlayAdvanceLic,
        Tb_PrjPlaySaleLic,
        Tb_PrjPlaySalePolicyLic,
        Tb_PrjPlayOrganRef,
        Tb_PrjPlayLicense,
        Tb_PrjPlayPrice,
        Tb_PrjPlayPriceNoSeat,
        Tb_PrjPlayFace,
        Tb_PrjPlayFaceData,
        Tb_PrjPlaySalePolicy,
        Tb_PrjPlaySalePolicyItem,
        Tb_PrjPlaySeatPic,
        Tb_PrjPlaySeatPicArea,
        Tb_PrjPlaySeatPicAreaRow,
        Tb_PrjPlaySeatInfoExName,
        Tb_PrjPlaySeatInfoExValue,
        Tb_PrjPlaySeatPicAreaSeat,
        Tb_PrjPlayOtherTicketCode,
        Tb_Order,
        Tb_OrderItem,
        Tb_OrderItemErr,
        Tb_OrderItemRePrint,
        Tb_MemberUser,
        Tb_RelationEmail,
        Tb_Email,
        Tb_RelationNote,
        Tb_Note,
        Tb_MeetManager,
        Tb_IntegralGrade,
        Tb_IntegralRule,
        Tb_IntegralManager,
        Tb_RelationVoucher,
        Tb_Voucher,
        Report,
        TripService,
        MMSService,
        SMSService,
        MailService,
        Tb_Depot,
        Tb_Goods,
        Tb_StorageOrder,
        Tb_StorageOrderItem,
        Tb_Supplier,
        Tb_BusinessLog,
        Tb_DepotGoods,
        Tb_OrderItemCheckLog,
        Tb_OrderItemCheckInfo,
        Tb_OrderItemCheckInfoDayReport,
        UserLockUser,
        LoginEx,
        GetCurrentUserInfo,
        GetCurrentUserRoles,
        GetCurrentUserNenus,
        GetCurrentUserFuncPoints,
        Tb_SysOrganExpessFace,
        Tb_SysTerminal,
        Tb_PrjPlaySalePolicyExNoSeat,
        Tb_PrjPlaySalePolicyUnion,
        Tb_PrjPlaySaleBook,
        Tb_SysUserUnion,
        Tb_SysTerminalCheck,
        Tb_SysOrganEx,
        Tb_SysPayment,
        Tb_SysUserFinancialCenter,
        Tb_SysUserRechargelOrder,
        Tb_SysUserSourceOrder,
        Tb_SysUserDrawOrder,
        Tb_SysUserFrozenOrder,
        Tb_SysUserFinancialRecord,
        Tb_ProjectEx,
        Tb_PrjPriceGroup,
        Tb_SalePolicySplit,
        Tb_SalePolicySplitDetail,
        Tb_PrjPlaySalePolicyGroupPrice,
        Tb_OrderItemExOrterCode,
        Tb_OrderItemPrintTicketPostTask,
        Tb_OrderItemCheckInfoPostLog,
        Tb_OrderItemPrintLog,
        Tb_OrderPayInfo,
        Tb_SysOrganPay,
        Tb_PrjPlayPriceCheckOrderUser,
        Tb_SysUserOtherLoginCredentials,
        Tb_SysUserOtherLoginLog,
        Tb_ServiceApi,
        Tb_ServiceApiProperty,
        Tb_ServiceApiLog,
        Tb_ClientCheckTaskingLog,
        Tb_CheckMonitorMap,
        Tb_R_CheckMonitorMapPrjPlay,
        Tb_CheckMonitorMapArea,
        Tb_CheckUserAlive,
        Tb_CheckUserAliveLog,
        Tb_PrjPlaySecurityDate,
        Tb_BusinessLogInfo,
        Tb_FileSync,
        Tb_FileSyncLog,
        Tb_ClusterFileServer,
        Tb_ClusterFileServerGroup,
        Tb_SysOrganPayGroupName,
        Tb_SysEvents,
        Tb_SmsChannelConfig,
        Tb_OrganSmsChannel,
        Tb_OrganTableVersion,
        Tb_SysOrganProperty,
        Tb_PrjPlayCheckUserOrder,
        Tb_PrjPlaySeatPicAreaDocument,
        Tb_SysMonitorUserLic,
        Tb_TicketPaperReceipt,
        Tb_SmsMonitor,
        Tb_PrjPlayPriceBusinessHours,
        Tb_VenueSeatPicAreaDocument,
        Tb_PrjPlayNoteTemplete,
        Tb_PrjPlayNotePostSmsLog,
        Tb_DepositLog,
        Tb_ServiceApiOfflineCheckDataLicUser,
        Tb_ServiceApiUserRequestsFlowControl,
        Tb_ServiceApiUserRequestsFlow,
        Tb_ServiceApiUserRequestsFlowLog,
        Tb_ServiceApiUserRequestsIPFlow,
        Tb_PrjPlayApiXmlPublish,
        Tb_PrjPlayNoteConfig,
        Tb_PrjPlayPriceSaleCalendar,
        Tb_SysTaskRuningStatus,
        Tb_OrderUpdate,
        Tb_PrjPlaySalePolicyApiTwolevel,
        Tb_PrjPlaySalePolicyItemApiTwolevel,
        Tb_PrjPlaySalePolicyLicApiTwolevel,
        Tb_OrderLog,
        Tb_PrjPlayChangeNoteSms,
        Tb_ProjectDocument,
        Tb_OrderApiTwolevel,
        Tb_OrderItemApiTwolevel,
        Tb_OrderOaWorkflow,
        Tb_ProjectLic,
        Tb_SysUserLicMonitorOrgan,
        Tb_ProjectSaleTicketReport,
        Tb_PrjPlaySaleCredit,
        Tb_OrderSubsidy,
        /// <summary>
        /// Counting from Normal at 0, Tb_ProjectClients takes value 173. The members after it
        /// continue the count, so EmpValidate is 174 and the last member, Tb_ReportCachedData, is
        /// 178. Appending new members after the last one keeps every existing value unchanged.
        /// </summary>
        Tb_ProjectClients,
        /// <summary>登录验证</summary>
        EmpValidate,
        /// <summary>取登录用户的菜单</summary>
        EmpGetMenu,
        /// <summary>取登录用户的功能点</summary>
        EmpGetFuncPoint,
        /// <summary>注销</summary>
        LogOut,
        // order engines (020/028)
        Tb_ReportCachedData
    }

    /// <summary>
    /// Its twelve members are numbered 0 to 11 in order, so ChangeCurrentForm is also what
    /// default(EnumActionMode) yields.
    /// </summary>
    public enum EnumActionMode
    {
        ChangeCurrentForm,
        OpenNewForm,
        OpenModalForm,
        CallNewForm,
        BackToParentForm,
        OpenNewFormNoMDIForm,
        View,
        Execute,
        ASync,
        Add,
        Refresh,
        NewWindowDialog
    }

    /// <summary>
    /// The kind of a user account (Tb_SysUser.F_Type): operators, managers and self-service
    /// terminals, whose logon turns on self-help mode.
    /// </summary>
    public enum EnumEmpType
    {
        /// <summary>
        /// Numbering starts at 1, so default(EnumEmpType), the value of an unset field, is 0 and
        /// matches none of the three named members. Code that switches on this type needs a branch
        /// for that case.
        /// </summary>
        Operator = 1,
        Manager = 2,
        SelfHelper = 3
    }

    /// <summary>
    /// BaseCode is 0, ClientDB 1 and PrintTemplate 2, so an unset field of this type reads as
    /// BaseCode.
    /// </summary>
    public enum EnumAutoUpdateItem
    {
        BaseCode,
        ClientDB,
        PrintTemplate
    }
}
