/*
 * Maps each column of a project performance record to the SQL parameter name used for it, as
 * read-only string properties that return fixed literals. Each property name ends in an ordinal
 * that the returned string leaves out, so F_PrjId_1 returns "@F_PrjId"; the ordinals run from 0 to
 * 61 without gaps. The performance date has two extra properties that keep ordinal 9 in their
 * names and append _Start or _End to the column name, giving separate parameters for the two ends
 * of a date range. The class keeps no fields, so any instance returns the same names.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_PrjPlayParameter
    /// 日期：2011/11/9 13:16:53
    /// 说明：项目演出参数命名空间
    /// </summary>
    public class Tb_PrjPlayParameter
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0
        {
            get
            {
                // The key is "@F_Id" here as in the other parameter classes, so the name says
                // nothing about which table it belongs to.
                return "@F_Id";
            }
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string F_PrjId_1
        {
            get
            {
                return "@F_PrjId";
            }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public string F_OrderNo_2
        {
            get
            {
                return "@F_OrderNo";
            }
        }
        /// <summary>
        /// 项目演出场馆编号
        /// </summary>
        public string F_VenueId_3
        {
            get
            {
                return "@F_VenueId";
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string F_No_4
        {
            get
            {
                // F_No_4 returns "@F_No", a name distinct from "@F_Id"; a value bound to one does
                // not reach the other even though both are documented the same way.
                return "@F_No";
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string F_PrjName_5
        {
            get
            {
                return "@F_PrjName";
            }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string F_PrjNameEn_6
        {
            get
            {
                // The En suffix is part of the column name and stays in the string: "@F_PrjNameEn"
                // beside "@F_PrjName".
                return "@F_PrjNameEn";
            }
        }
        /// <summary>
        /// 父类别编号
        /// </summary>
        public string F_ParentTypeId_7
        {
            get
            {
                return "@F_ParentTypeId";
            }
        }
        /// <summary>
        /// 子类别编号
        /// </summary>
        public string F_ChildTypeId_8
        {
            get
            {
                return "@F_ChildTypeId";
            }
        }
        /// <summary>
        /// 演出时间
        /// </summary>
        public string F_PerformDate_9
        {
            get
            {
                // Plain date parameter for a single value; the next two properties give separately
                // named bounds for a range over the same column.
                return "@F_PerformDate";
            }
        }
        /// <summary>
        /// 演出时间
        /// </summary>
        public string F_PerformDate_9_Start
        {
            get
            {
                // Built from the column name plus _Start, not from the property name: the text is
                // "@F_PerformDate_Start", without the 9. Because it differs from "@F_PerformDate",
                // one statement can carry both.
                return "@F_PerformDate_Start";
            }
        }
        /// <summary>
        /// 演出时间
        /// </summary>
        public string F_PerformDate_9_End
        {
            get
            {
                // Upper bound built the same way, "@F_PerformDate_End", pairing with the _Start
                // name for the other end of a range.
                return "@F_PerformDate_End";
            }
        }
        /// <summary>
        /// 演出时长
        /// </summary>
        public string F_PlayLen_10
        {
            get
            {
                return "@F_PlayLen";
            }
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string F_Desc_11
        {
            get
            {
                return "@F_Desc";
            }
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string F_DescEn_12
        {
            get
            {
                // Returns "@F_DescEn", a separate parameter from "@F_Desc" although both carry the
                // same description.
                return "@F_DescEn";
            }
        }
        /// <summary>
        /// 路径
        /// </summary>
        public string F_Url_13
        {
            get
            {
                return "@F_Url";
            }
        }
        /// <summary>
        /// 开始售票时间
        /// </summary>
        public string F_StartSaleTime_14
        {
            get
            {
                // Sale start and sale end are two columns with two names; nothing in this class
                // ties one to the other.
                return "@F_StartSaleTime";
            }
        }
        /// <summary>
        /// 结束售票时间
        /// </summary>
        public string F_EndSaleTime_15
        {
            get
            {
                return "@F_EndSaleTime";
            }
        }
        /// <summary>
        /// 演出公司名称
        /// </summary>
        public string F_Organizer_16
        {
            get
            {
                return "@F_Organizer";
            }
        }
        /// <summary>
        /// 演出公司编号
        /// </summary>
        public string F_OrganizerExId_17
        {
            get
            {
                // Sits beside "@F_Organizer": that name carries the company's name, this one its
                // number.
                return "@F_OrganizerExId";
            }
        }
        /// <summary>
        /// 项目演出类型编号
        /// </summary>
        public string F_PlayTypeId_18
        {
            get
            {
                return "@F_PlayTypeId";
            }
        }
        /// <summary>
        /// 售票类型编号
        /// </summary>
        public string F_SellTypeId_19
        {
            get
            {
                return "@F_SellTypeId";
            }
        }
        /// <summary>
        /// 业务模式编号(票调、买断)
        /// </summary>
        public string F_BussinessTypeId_20
        {
            get
            {
                // The text keeps the spelling Bussiness; SQL that uses this parameter has to match
                // it letter for letter.
                return "@F_BussinessTypeId";
            }
        }
        /// <summary>
        /// 单位_编号
        /// </summary>
        public string F_OrganId_21
        {
            get
            {
                // "@F_OrganId" is also what the license, credit and sale-policy parameter classes
                // return, under ordinals 3, 2 and 3.
                return "@F_OrganId";
            }
        }
        /// <summary>
        /// 出作者编号
        /// </summary>
        public string F_AuthorId_22
        {
            get
            {
                return "@F_AuthorId";
            }
        }
        /// <summary>
        /// 主办方
        /// </summary>
        public string F_Undertaker_23
        {
            get
            {
                return "@F_Undertaker";
            }
        }
        /// <summary>
        /// 是否独家
        /// </summary>
        public string F_IsMonopoly_24
        {
            get
            {
                return "@F_IsMonopoly";
            }
        }
        /// <summary>
        /// 是否实名制
        /// </summary>
        public string F_IsRealName_25
        {
            get
            {
                // The three real-name switches, IsRealName, IsRealNameSeat and IsRealNameOrder,
                // are three separate parameter names, in this order at ordinals 25 to 27.
                return "@F_IsRealName";
            }
        }
        /// <summary>
        /// 是否实名制验票
        /// </summary>
        public string F_IsRealNameSeat_26
        {
            get
            {
                return "@F_IsRealNameSeat";
            }
        }
        /// <summary>
        /// 是否实名制售票
        /// </summary>
        public string F_IsRealNameOrder_27
        {
            get
            {
                return "@F_IsRealNameOrder";
            }
        }
        /// <summary>
        /// 是否无座位销售
        /// </summary>
        public string F_IsNoSeat_28
        {
            get
            {
                return "@F_IsNoSeat";
            }
        }
        /// <summary>
        /// 座位总数
        /// </summary>
        public string F_SeatTotalCount_29
        {
            get
            {
                return "@F_SeatTotalCount";
            }
        }
        /// <summary>
        /// 已经售出座位数量
        /// </summary>
        public string F_SeatSallCount_30
        {
            get
            {
                // Spelled SeatSallCount in the returned text; it is the sold count that sits
                // beside "@F_SeatTotalCount".
                return "@F_SeatSallCount";
            }
        }
        /// <summary>
        /// 是否有电子票码
        /// </summary>
        public string F_IsTxaNo_31
        {
            get
            {
                return "@F_IsTxaNo";
            }
        }
        /// <summary>
        /// 电子票号开始值
        /// </summary>
        public string F_TxaNoStart_32
        {
            get
            {
                // The e-ticket code settings run from here to "@F_TxaNoFormat": start, end,
                // length, step length and format each get their own parameter name.
                return "@F_TxaNoStart";
            }
        }
        /// <summary>
        /// 电子票号结束值
        /// </summary>
        public string F_TxaNoEnd_33
        {
            get
            {
                return "@F_TxaNoEnd";
            }
        }
        /// <summary>
        /// 电子票码长度
        /// </summary>
        public string F_TxaNoLen_34
        {
            get
            {
                return "@F_TxaNoLen";
            }
        }
        /// <summary>
        /// 电子票码步长
        /// </summary>
        public string F_TxaNoStepLen_35
        {
            get
            {
                return "@F_TxaNoStepLen";
            }
        }
        /// <summary>
        /// 电子票号格式
        /// </summary>
        public string F_TxaNoFormat_36
        {
            get
            {
                return "@F_TxaNoFormat";
            }
        }
        /// <summary>
        /// 发售状态编号
        /// </summary>
        public string F_IssueStateId_37
        {
            get
            {
                return "@F_IssueStateId";
            }
        }
        /// <summary>
        /// 是否校验场馆密钥
        /// </summary>
        public string F_IsVenueKey_38
        {
            get
            {
                // The check-key switch and the key itself are adjacent names, "@F_IsVenueKey" and
                // "@F_Key".
                return "@F_IsVenueKey";
            }
        }
        /// <summary>
        /// 项目验票密钥
        /// </summary>
        public string F_Key_39
        {
            get
            {
                // Only the name of the key parameter is here; the class holds no key value.
                return "@F_Key";
            }
        }
        /// <summary>
        /// 发起人
        /// </summary>
        public string F_Issuer_40
        {
            get
            {
                return "@F_Issuer";
            }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string F_Auditor_41
        {
            get
            {
                return "@F_Auditor";
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public string F_EditStateId_42
        {
            get
            {
                // The EditStateId, EditMan and EditTime names match those of the license, seat
                // picture and document classes, while the credit and sale-policy classes use other
                // edit names.
                return "@F_EditStateId";
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_43
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_44
        {
            get
            {
                return "@F_EditTime";
            }
        }
        /// <summary>
        /// 是否第三方系统
        /// </summary>
        public string F_IsOtherSystem_45
        {
            get
            {
                return "@F_IsOtherSystem";
            }
        }
        /// <summary>
        /// 第三方项目代码
        /// </summary>
        public string F_OtherSystemCode_46
        {
            get
            {
                return "@F_OtherSystemCode";
            }
        }
        /// <summary>
        /// 第三方演出代码
        /// </summary>
        public string F_OtherPrjPlayCode_47
        {
            get
            {
                // Three names for the outside system follow one another: a flag, a project code
                // and a performance code, ordinals 45 to 47.
                return "@F_OtherPrjPlayCode";
            }
        }
        /// <summary>
        /// 票类型编号
        /// </summary>
        public string F_TicketTypeId_48
        {
            get
            {
                return "@F_TicketTypeId";
            }
        }
        /// <summary>
        /// 是否有其他票号系统
        /// </summary>
        public string F_IsOtherTicketCode_49
        {
            get
            {
                return "@F_IsOtherTicketCode";
            }
        }
        /// <summary>
        /// 是否检票延时校验
        /// </summary>
        public string F_IsCheckSaleDelay_50
        {
            get
            {
                return "@F_IsCheckSaleDelay";
            }
        }
        /// <summary>
        /// 检票延时(分钟)
        /// </summary>
        public string F_CheckSaleDelay_51
        {
            get
            {
                // Value parameter for the "@F_IsCheckSaleDelay" switch above; flag and value are
                // bound under separate names.
                return "@F_CheckSaleDelay";
            }
        }
        /// <summary>
        /// 检票开始时间
        /// </summary>
        public string F_CheckTimeStart_52
        {
            get
            {
                // The check window has its own start and end columns, unlike the performance date
                // range, which is derived from one column with _Start and _End.
                return "@F_CheckTimeStart";
            }
        }
        /// <summary>
        /// 检票结束时间
        /// </summary>
        public string F_CheckTimeEnd_53
        {
            get
            {
                return "@F_CheckTimeEnd";
            }
        }
        /// <summary>
        /// 检票允许数量
        /// </summary>
        public string F_CheckAllowCount_54
        {
            get
            {
                return "@F_CheckAllowCount";
            }
        }
        /// <summary>
        /// 检票机器喇叭声音数量
        /// </summary>
        public string F_CheckSingleEquipmentCount_55
        {
            get
            {
                // Returned as "@F_CheckSingleEquipmentCount"; the property and the column name
                // differ only by the _55 ordinal.
                return "@F_CheckSingleEquipmentCount";
            }
        }
        /// <summary>
        /// 是否开放预约
        /// </summary>
        public string F_IsBespeak_56
        {
            get
            {
                return "@F_IsBespeak";
            }
        }
        /// <summary>
        /// 是否开启每日提前预约
        /// </summary>
        public string F_AdvanceBespeak_57
        {
            get
            {
                // Unlike its neighbours this switch has no Is prefix, so the parameter is
                // "@F_AdvanceBespeak"; a caller cannot rely on the prefix to find the switches.
                return "@F_AdvanceBespeak";
            }
        }
        /// <summary>
        /// 是否开启每日最大销售数量
        /// </summary>
        public string F_IsDayMaxSaleCount_58
        {
            get
            {
                // Switch for the daily cap; the cap value, the current count and the current sale
                // date follow as three more parameters, ending the class at ordinal 61.
                return "@F_IsDayMaxSaleCount";
            }
        }
        /// <summary>
        /// 每日最大销售数量(单位方的配置数量)
        /// </summary>
        public string F_MaxDaySaleCount_59
        {
            get
            {
                return "@F_MaxDaySaleCount";
            }
        }
        /// <summary>
        /// 当前销售数量(单位方销售的数量)
        /// </summary>
        public string F_CurrentSaleCount_60
        {
            get
            {
                return "@F_CurrentSaleCount";
            }
        }
        /// <summary>
        /// 当前销售日期(单位方的销售日期)
        /// </summary>
        public string F_CurrentSaleDate_61
        {
            get
            {
                // Last name in the class; with the two range properties there are 64 properties in
                // all.
                return "@F_CurrentSaleDate";
            }
        }
    }
}
