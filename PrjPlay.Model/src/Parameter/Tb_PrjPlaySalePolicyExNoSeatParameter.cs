/*
 * Each read-only property returns one column name of a no-seat sale policy record, prefixed with
 * @, which is the form SQL Server uses for named command parameters. Nothing is stored, because
 * every getter returns a fixed literal, so any instance gives the same strings and carries no
 * state. The numeric suffix on each property name runs from 0 to 57 with no gaps. That suffix is
 * dropped from the returned text, so F_Id_0 yields "@F_Id".
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// The class has no fields and no constructor, so the implicit parameterless constructor
    /// applies and every instance behaves identically.
    /// </summary>
    public class Tb_PrjPlaySalePolicyExNoSeatParameter
    {
        /// <summary>
        /// 主键，自增
        /// </summary>
        public string F_Id_0
        {
            // Yields "@F_Id" without the _0 suffix: the suffix only numbers the properties, while
            // the returned text is the bare column name after the @.
            get { return "@F_Id"; }
        }
        /// <summary>
        /// 策略主表主键
        /// </summary>
        public string F_PrjPlayPolicyId_1
        {
            // Each returned string is a hand-written literal, not derived from the property name,
            // so renaming a property does not change the text it returns.
            get { return "@F_PrjPlayPolicyId"; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name_2
        {
            get { return "@F_Name"; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string F_CodeId_3
        {
            get { return "@F_CodeId"; }
        }
        /// <summary>
        /// 下单时点-计划ID 0-默认,
        /// </summary>
        public string F_PrjPlayId_4
        {
            get { return "@F_PrjPlayId"; }
        }
        /// <summary>
        /// 下单时点-是否有效
        /// </summary>
        public string F_IsEffectiveTimeSaleDelay_5
        {
            // The on/off flag and its value are named by separate properties, _5 here and _6 next,
            // and nothing in this class links them, so one parameter says nothing about the other.
            get { return "@F_IsEffectiveTimeSaleDelay"; }
        }
        /// <summary>
        /// 下单时点-有效下单时点  下单时点-提前秒数--起售时间提前秒数
        /// </summary>
        public string F_EffectiveTimeSaleDelay_6
        {
            get { return "@F_EffectiveTimeSaleDelay"; }
        }
        /// <summary>
        /// 下单时点-有效下单投放时间（允许购票起始扇形区域）  下单时点-起售时间
        /// </summary>
        public string F_EffectiveTimeStart_7
        {
            // The start and end of the sale window come as two separate names, _7 and _8, and each
            // is returned unchanged on every call.
            get { return "@F_EffectiveTimeStart"; }
        }
        /// <summary>
        /// 下单时点-有效下单投放时间（允许购票结束扇形区域）  下单时点-停售时间
        /// </summary>
        public string F_EffectiveTimeEnd_8
        {
            get { return "@F_EffectiveTimeEnd"; }
        }
        /// <summary>
        /// 检票时效-是否有效
        /// </summary>
        public string F_IsCheckSaleDelay_9
        {
            get { return "@F_IsCheckSaleDelay"; }
        }
        /// <summary>
        /// 检票时效-检票分钟数
        /// </summary>
        public string F_CheckSaleDelay_10
        {
            get { return "@F_CheckSaleDelay"; }
        }
        /// <summary>
        /// 检票时效-每天重复检票(跨天有效)
        /// </summary>
        public string F_IsDayRepeat_11
        {
            get { return "@F_IsDayRepeat"; }
        }
        /// <summary>
        /// 检票时效-每天检票开始时间-小时
        /// </summary>
        public string F_CheckTimeStartHH_12
        {
            // The daily check window is split into four names: start hour _12, start minute _13,
            // end hour _14 and end minute _15. A start of 09:30 is therefore given as an hour
            // value of 9 under this name and a minute value of 30 under "@F_CheckTimeStartMM".
            get { return "@F_CheckTimeStartHH"; }
        }
        /// <summary>
        ///  检票时效-每天检票开始时间-分
        /// </summary>
        public string F_CheckTimeStartMM_13
        {
            get { return "@F_CheckTimeStartMM"; }
        }
        /// <summary>
        /// 检票时效-每天检票结束时间-小时
        /// </summary>
        public string F_CheckTimeEndHH_14
        {
            get { return "@F_CheckTimeEndHH"; }
        }
        /// <summary>
        ///  检票时效-每天检票结束时间-分
        /// </summary>
        public string F_CheckTimeEndMM_15
        {
            get { return "@F_CheckTimeEndMM"; }
        }
        /// <summary>
        /// 使用限制-允许多次检票  (不复选：每张门票可以检一到多张票, 复选：多张票只能检一次)
        /// </summary>
        public string F_CheckAllowCount_16
        {
            // _16 and _17 are the two use-limit names, one for whether repeat checks are allowed
            // and one for how many checks a single device may make.
            get { return "@F_CheckAllowCount"; }
        }
        /// <summary>
        /// 使用限制-单台设备允许检几次
        /// </summary>
        public string F_CheckSingleEquipmentCount_17
        {
            get { return "@F_CheckSingleEquipmentCount"; }
        }
        /// <summary>
        /// 预定时段-是否有效
        /// </summary>
        public string F_IsBespeak_18
        {
            get { return "@F_IsBespeak"; }
        }
        /// <summary>
        /// 预定时段-定后取票时效-提前预定1分钟--[时间前取票不可用]
        /// </summary>
        public string F_AdvanceBespeak_19
        {
            get { return "@F_AdvanceBespeak"; }
        }
        /// <summary>
        /// 购票数量-是否有效-0-默认， 1有效
        /// </summary>
        public string F_IsMaxSaleCount_20
        {
            // _20 names the flag for the overall cap, while _21 and _22 name the cap and the
            // running total. For the per-day limit, _23 to _26 repeat the same pattern with an
            // added sale-date name.
            get { return "@F_IsMaxSaleCount"; }
        }
        /// <summary>
        /// 购票数量-最大允许售出数量(计票)
        /// </summary>
        public string F_MaxSaleCount_21
        {
            get { return "@F_MaxSaleCount"; }
        }
        /// <summary>
        /// 购票数量-累计已售出数量
        /// </summary>
        public string F_TotalSaleCount_22
        {
            get { return "@F_TotalSaleCount"; }
        }
        /// <summary>
        /// 每天售出数据是否使用
        /// </summary>
        public string F_IsDayMaxSaleCount_23
        {
            get { return "@F_IsDayMaxSaleCount"; }
        }
        /// <summary>
        /// 每天售出数据-最大允许售出数量(计票)
        /// </summary>
        public string F_MaxDaySaleCount_24
        {
            get { return "@F_MaxDaySaleCount"; }
        }
        /// <summary>
        /// 每天售出数据-当前已售出数量
        /// </summary>
        public string F_CurrentSaleCount_25
        {
            get { return "@F_CurrentSaleCount"; }
        }
        /// <summary>
        /// 每天售出数据-当前销售日期
        /// </summary>
        public string F_CurrentSaleDate_26
        {
            // _26 is the date name paired with the per-day counter _25, so a per-day count and the
            // day it belongs to are bound as two separate parameters.
            get { return "@F_CurrentSaleDate"; }
        }

        /// <summary>
        /// 是否套票-【IsMaxSaleCount=1套票优先所有票种数量上限-合计】
        /// </summary>
        public string F_IsUnionTicket_27
        {
            get { return "@F_IsUnionTicket"; }
        }
        /// <summary>
        /// 是否需要打印套票
        /// </summary>
        public string F_IsPrintUnionTicket_28
        {
            get { return "@F_IsPrintUnionTicket"; }
        }
        /// <summary>
        /// 套票内有一张套票检票，全部票种是否自动结算
        /// </summary>
        public string F_IsUnionAtuoAccounts_29
        {
            get { return "@F_IsUnionAtuoAccounts"; }
        }
        /// <summary>
        /// 周日--有效
        /// </summary>
        public string F_IsEffectiveSun_30
        {
            // F_IsEffectiveSun_30 through F_IsEffectiveSat_36 run Sunday first, so subtracting 30
            // from the suffix gives the same 0–6 order as System.DayOfWeek, where Sunday = 0 and
            // Saturday = 6.
            get { return "@F_IsEffectiveSun"; }
        }
        /// <summary>
        /// 周一--有效
        /// </summary>
        public string F_IsEffectiveMon_31
        {
            get { return "@F_IsEffectiveMon"; }
        }
        /// <summary>
        ///  周二--有效
        /// </summary>
        public string F_IsEffectiveTues_32
        {
            get { return "@F_IsEffectiveTues"; }
        }
        /// <summary>
        /// 周三--有效
        /// </summary>
        public string F_IsEffectiveWed_33
        {
            get { return "@F_IsEffectiveWed"; }
        }
        /// <summary>
        /// 周四--有效
        /// </summary>
        public string F_IsEffectiveThur_34
        {
            get { return "@F_IsEffectiveThur"; }
        }
        /// <summary>
        /// 周五--有效
        /// </summary>
        public string F_IsEffectiveFri_35
        {
            get { return "@F_IsEffectiveFri"; }
        }
        /// <summary>
        /// 周六--有效
        /// </summary>
        public string F_IsEffectiveSat_36
        {
            get { return "@F_IsEffectiveSat"; }
        }
        /// <summary>
        /// 状态 1-有效,2-无效
        /// </summary>
        public string F_EditStateId_37
        {
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditUser_38
        {
            get { return "@F_EditUser"; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditDate_39
        {
            get { return "@F_EditDate"; }
        }
        /// <summary>
        /// F_Remind
        /// </summary>
        public string F_Remind_40
        {
            get { return "@F_Remind"; }
        }
        /// <summary>
        /// 实名认证
        /// </summary>
        public string F_IsRealName_41
        {
            get { return "@F_IsRealName"; }
        }

        /// <summary>
        /// 购票后失效时间
        /// </summary>
        public string F_InvalidDate_42
        {
            get { return "@F_InvalidDate"; }
        }
        /// <summary>
        /// 手机号限制类型
        /// </summary>
        public string F_PhoneMaxCountType_43
        {
            get { return "@F_PhoneMaxCountType"; }
        }
        /// <summary>
        /// 手机号允许最大购票数
        /// </summary>
        public string F_PhoneMaxCount_44
        {
            get { return "@F_PhoneMaxCount"; }
        }
        /// <summary>
        /// 是否允许退票
        /// </summary>
        public string F_IsRefund_45
        {
            get { return "@F_IsRefund"; }
        }
        /// <summary>
        ///  退票时间（门票有效结束日）
        /// </summary>
        public string F_RefundBeforeValidEndDay_46
        {
            // The refund cut-off is split into a day name (_46) plus hour (_47) and minute (_48)
            // names, the same hour/minute split used for the check window.
            get { return "@F_RefundBeforeValidEndDay"; }
        }
        /// <summary>
        /// 退票时间-时
        /// </summary>
        public string F_RefundBeforeValidEndDayTimeHH_47
        {
            get { return "@F_RefundBeforeValidEndDayTimeHH"; }
        }
        /// <summary>
        /// 退票时间-分
        /// </summary>
        public string F_RefundBeforeValidEndDayTimeMM_48
        {
            get { return "@F_RefundBeforeValidEndDayTimeMM"; }
        }
        /// <summary>
        /// 退票手续费类型(单票手续费 退票手续费按比率收取)
        /// </summary>
        public string F_RefundChargeType_49
        {
            // _49 names the charge type and _50 the charge, as two independent parameters.
            get { return "@F_RefundChargeType"; }
        }
        /// <summary>
        /// 退票手续费
        /// </summary>
        public string F_RefundCharge_50
        {
            get { return "@F_RefundCharge"; }
        }

        /// <summary>
        /// 退票须知
        /// </summary>
        public string F_RefundInfo_51
        {
            get { return "@F_RefundInfo"; }
        }
        /// <summary>
        /// 门票有效结束日
        /// </summary>
        public string F_ValidDate_52
        {
            get { return "@F_ValidDate"; }
        }
        /// <summary>
        /// 购票时点延时
        /// </summary>
        public string F_EffectiveTimeStartDelay_53
        {
            // _53 is a delay name kept apart from _5 and _6, which are the order-time delay flag
            // and its value.
            get { return "@F_EffectiveTimeStartDelay"; }
        }

        /// <summary>
        /// F_MinAge 购票年龄下线
        /// </summary>
        public string F_MinAge_54
        {
            // The lower and upper age bounds are separate names, _54 and _55.
            get { return "@F_MinAge"; }
        }
        /// <summary>
        /// F_MaxAge 购票年龄上线
        /// </summary>
        public string F_MaxAge_55
        {
            get { return "@F_MaxAge"; }
        }

        /// <summary>
        /// F_CheckLastLimitedTime 结束票日期检票时效
        /// </summary>
        public string F_CheckLastLimitedTime_56
        {
            get { return "@F_CheckLastLimitedTime"; }
        }
        /// <summary>
        /// 机构最大购买数
        /// </summary>
        public string F_OrganMaxCount_57
        {
            // This is the last property, suffix 57, giving 58 parameter names in all, numbered 0
            // to 57 with none skipped.
            get { return "@F_OrganMaxCount"; }
        }
    }
}
