/*
 * Holds one sale policy of a pre-sale plan as a serializable set of fields with plain pass-through
 * properties, plus child lists for policy items, member card type links, corp agent type links and
 * platform user links. Field initializers give every new instance empty strings, DateTime.Now for
 * the three DateTime fields, zero for numbers, false for flags and fresh empty lists, so a
 * default-constructed object exposes no null string or list until a setter or constructor argument
 * supplies one. The copy constructor and the field-by-field constructor each overwrite only part
 * of those fields, and whatever they skip keeps its initializer value. No property validates or
 * derives anything: sale hours, weekday flags, counts and date-list strings are stored exactly as
 * given, and the list properties hand out the live list objects rather than copies.
 */
using System;
using System.Collections.Generic;

namespace Web.PrjPlay.Model
{
    /// <summary>
    /// 预售计划销售政策
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicy
    {
        /// <summary>
        /// Leaves every field at its initializer: ids, counts and totals 0, flags false, strings
        /// empty, all five lists new and empty, SaveListState 0, and F_StartDate, F_EndDate and
        /// F_EditDate each set from a separate DateTime.Now read, so the three can differ by a few
        /// ticks.
        /// </summary>
        public Tb_PrjPlaySalePolicy()
        {

        }

        /// <summary>
        /// Copies scalar values by reading the source's public properties, so later changes to
        /// mMode's numbers, flags or dates do not reach the new object; strings are immutable, so
        /// sharing them has no effect on either object. A null mMode throws NullReferenceException
        /// on the first property read, before any field is written.
        /// </summary>
        public Tb_PrjPlaySalePolicy(Tb_PrjPlaySalePolicy mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_CodeId = mMode.F_CodeId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_Count = mMode.F_Count;
            this.f_StartDate = mMode.F_StartDate;
            this.f_EndDate = mMode.F_EndDate;
            this.f_FaceMark = mMode.F_FaceMark;
            this.f_IsMix = mMode.F_IsMix;
            this.f_PrintMarkId = mMode.F_PrintMarkId;
            this.f_Discount = mMode.F_Discount;
            this.f_FreeCount = mMode.F_FreeCount;
            this.f_SaleTypeId = mMode.F_SaleTypeId;
            this.f_StateId = mMode.F_StateId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            this.f_IsUnionTicket = mMode.F_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = mMode.F_IsSplitPrintUnionTicket;
            this.f_IsOrderCountLimit = mMode.F_IsOrderCountLimit;
            this.f_OrderMinCount = mMode.F_OrderMinCount;
            this.f_OrderMaxCount = mMode.F_OrderMaxCount;
            this.f_OldId = mMode.F_OldId;
            this.f_OrderId = mMode.F_OrderId;
            this.f_PrintTypeId = mMode.F_PrintTypeId;
            this.f_PrintRFIDTypeId = mMode.F_PrintRFIDTypeId;
            this.f_NameEx = mMode.F_NameEx;
            this.f_SaleStartHH = mMode.F_SaleStartHH;
            this.f_SaleStartMM = mMode.F_SaleStartMM;
            this.f_SaleEndHH = mMode.F_SaleEndHH;
            this.f_SaleEndMM = mMode.F_SaleEndMM;
            this.f_IsEffectiveSun = mMode.F_IsEffectiveSun;
            this.f_IsEffectiveMon = mMode.F_IsEffectiveMon;
            this.f_IsEffectiveTues = mMode.F_IsEffectiveTues;
            this.f_IsEffectiveWed = mMode.F_IsEffectiveWed;
            this.f_IsEffectiveThur = mMode.F_IsEffectiveThur;
            this.f_IsEffectiveFri = mMode.F_IsEffectiveFri;
            this.f_IsEffectiveSat = mMode.F_IsEffectiveSat;
            this.f_InvalidDate = mMode.F_InvalidDate;
            this.f_ValidDate = mMode.F_ValidDate;
            this.f_SalePolicyId = mMode.F_SalePolicyId;
            // F_CustomizationId is carried over here even though the field-by-field constructor
            // has no parameter for it.
            this.f_CustomizationId = mMode.F_CustomizationId;
            this.f_WebProjectId = mMode.F_WebProjectId;
            this.f_WebPrjPlayId = mMode.F_WebPrjPlayId;
            this.f_WebSaleTypeId = mMode.F_WebSaleTypeId;
            // Only the list reference is copied: the new object and mMode share one item list, so
            // adding to, removing from or clearing either object's SalePolicyItemList changes what
            // the other sees.
            this.salePolicyItemList = mMode.SalePolicyItemList;
            // The member card type link list is shared the same way. The corp agent type list,
            // platform user list, member card type id list, the three order totals and
            // SaveListState are not copied and keep their initializer values (new empty lists and
            // 0).
            this.salePolicyMemberCardTypeLicList = mMode.SalePolicyMemberCardTypeLicList;
        }

        /// <summary>
        /// Sets every scalar field except F_CustomizationId and the three order totals, which stay
        /// 0; all lists stay new and empty and SaveListState stays 0. Each parameter has the same
        /// name as its field, so the this. prefix on each assignment below is what reaches the
        /// field; without it the parameter would be assigned to itself and the field would keep its
        /// default.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, string f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, string f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, string f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, byte f_PrintTypeId, byte f_PrintRFIDTypeId, string f_NameEx,
            int f_SaleStartHH, int f_SaleStartMM, int f_SaleEndHH, int f_SaleEndMM, bool f_IsEffectiveSun, bool f_IsEffectiveMon, bool f_IsEffectiveTues, bool f_IsEffectiveWed, bool f_IsEffectiveThur, bool f_IsEffectiveFri, bool f_IsEffectiveSat, string f_InvalidDate, string f_ValidDate, int f_SalePolicyId, int f_WebProjectId, int f_WebPrjPlayId, byte f_WebSaleTypeId)
        {
            this.f_Id = f_Id;
            // A null string argument here or for any other string parameter replaces the
            // string.Empty initializer, so string properties can return null after this
            // constructor even though the default constructor never yields null.
            this.f_Name = f_Name;
            this.f_CodeId = f_CodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_Count = f_Count;
            this.f_StartDate = f_StartDate;
            this.f_EndDate = f_EndDate;
            this.f_FaceMark = f_FaceMark;
            this.f_IsMix = f_IsMix;
            this.f_PrintMarkId = f_PrintMarkId;
            this.f_Discount = f_Discount;
            this.f_FreeCount = f_FreeCount;
            this.f_SaleTypeId = f_SaleTypeId;
            this.f_StateId = f_StateId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_PrjPlayFaceId = f_PrjPlayFaceId;
            this.f_IsUnionTicket = f_IsUnionTicket;
            this.f_IsSplitPrintUnionTicket = f_IsSplitPrintUnionTicket;
            this.f_IsOrderCountLimit = f_IsOrderCountLimit;
            this.f_OrderMinCount = f_OrderMinCount;
            this.f_OrderMaxCount = f_OrderMaxCount;
            this.f_OldId = f_OldId;
            this.f_OrderId = f_OrderId;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
            this.f_NameEx = f_NameEx;
            // Start and end sale times arrive as separate hour and minute ints with no range
            // check; a window from 9:30 to 17:00 is passed as 9, 30, 17, 0, and values such as 25
            // or 75 are stored unchanged.
            this.f_SaleStartHH = f_SaleStartHH;
            this.f_SaleStartMM = f_SaleStartMM;
            this.f_SaleEndHH = f_SaleEndHH;
            this.f_SaleEndMM = f_SaleEndMM;
            // The seven weekday flags are independent of each other and of the start/end dates;
            // passing all of them as false is accepted as is.
            this.f_IsEffectiveSun = f_IsEffectiveSun;
            this.f_IsEffectiveMon = f_IsEffectiveMon;
            this.f_IsEffectiveTues = f_IsEffectiveTues;
            this.f_IsEffectiveWed = f_IsEffectiveWed;
            this.f_IsEffectiveThur = f_IsEffectiveThur;
            this.f_IsEffectiveFri = f_IsEffectiveFri;
            this.f_IsEffectiveSat = f_IsEffectiveSat;
            // Both date-list arguments are stored as raw strings; no splitting, parsing or date
            // checking happens in this class.
            this.f_InvalidDate = f_InvalidDate;
            this.f_ValidDate = f_ValidDate;
            this.f_SalePolicyId = f_SalePolicyId;
            this.f_WebProjectId = f_WebProjectId;
            this.f_WebPrjPlayId = f_WebPrjPlayId;
            this.f_WebSaleTypeId = f_WebSaleTypeId;
        }

        private int f_Id; //ID
        private string f_Name = string.Empty; //名称
        private int f_CodeId; //编码ID
        private int f_PrjPlayId; //预售计划ID
        private int f_Count; //张数
        /// <summary>
        /// Field initializers run before any constructor body, so DateTime.Now here is read once
        /// per instance in local time and survives only when the constructor in use does not
        /// overwrite the field.
        /// </summary>
        private DateTime f_StartDate = DateTime.Now; //销售起始日期
        private DateTime f_EndDate = DateTime.Now; //销售截止日期
        private string f_FaceMark = string.Empty; //面额标识
        private bool f_IsMix; //是否混合售票
        private byte f_PrintMarkId; //打印标识ID
        /// <summary>
        /// Kept as decimal exactly as set; nothing here clamps it to a range or converts between a
        /// percentage and a fraction.
        /// </summary>
        private decimal f_Discount; //折扣百分比
        private int f_FreeCount; //赠送张数
        private byte f_SaleTypeId; //销售方式编码ID
        private byte f_StateId; //状态
        private byte f_EditStateId; //编辑状态
        private string f_EditUser = string.Empty; //编辑人
        private DateTime f_EditDate = DateTime.Now; //编辑时间
        private int f_PrjPlayFaceId; //票面ID
        private bool f_IsUnionTicket; //联票
        private bool f_IsSplitPrintUnionTicket; //是否分开打印联票
        private bool f_IsOrderCountLimit; //是否订单张数限制
        /// <summary>
        /// Minimum and maximum order counts are not checked against each other or against
        /// F_IsOrderCountLimit; a minimum above the maximum is stored as given.
        /// </summary>
        private int f_OrderMinCount; //订单最小张数
        private int f_OrderMaxCount; //订单最大张数
        private int f_OldId; //旧预售计划销售政策表唯一标识
        private int f_OrderId; //订单ID
        private byte f_PrintTypeId; //打印方式编码
        private byte f_PrintRFIDTypeId; //打印RFID方式编码
        private string f_NameEx = string.Empty; //政策扩展名称

        private int f_SaleStartHH; //销售时间-开始时间（时）
        private int f_SaleStartMM; //销售时间-开始时间（分）
        private int f_SaleEndHH; //销售时间-截止时间（时）
        private int f_SaleEndMM; //销售时间-截止时间（分）

        private bool f_IsEffectiveSun; //星期日是否销售
        private bool f_IsEffectiveMon; //星期一是否销售
        private bool f_IsEffectiveTues; //星期二是否销售
        private bool f_IsEffectiveWed; //星期三是否销售
        private bool f_IsEffectiveThur; //星期四是否销售
        private bool f_IsEffectiveFri; //星期五是否销售
        private bool f_IsEffectiveSat; //星期六是否销售

        /// <summary>
        /// Unlike the three DateTime fields, these two date lists are plain strings that default to
        /// empty rather than to the current time.
        /// </summary>
        private string f_InvalidDate = string.Empty; //不销售日期
        private string f_ValidDate = string.Empty; //销售日期，逗号分开

        private int f_SalePolicyId; //加入跨项目的销售政策ID
        /// <summary>
        /// 定制政策Id：网站会员政策与本地政策按 F_CodeId 与此值对应
        /// </summary>
        private int f_CustomizationId;
        /// <summary>
        /// Declared beside its field instead of with the other properties. After the field-by-field
        /// constructor it reads 0 until set, because only the copy constructor and this setter
        /// write it.
        /// </summary>
        public int F_CustomizationId
        {
            get { return this.f_CustomizationId; }
            set { this.f_CustomizationId = value; }
        }
        /// <summary>
        /// Held alongside F_PrjPlayId and F_SaleTypeId, not derived from them; both parameterized
        /// constructors copy these three values.
        /// </summary>
        private int f_WebProjectId; //前台跨项目ID
        private int f_WebPrjPlayId; //前台跨项目预售计划ID
        private byte f_WebSaleTypeId; //前台跨项目销售方式


        /// <summary>
        /// The three order totals are written only through their setters: none of the three
        /// constructors touches them, so every new instance, including a copy, starts at 0 for
        /// each.
        /// </summary>
        private decimal f_OrderTotalMoney; //订单总金额
        private decimal f_OrderSourcePercentageTotalMoney; //渠道费总金额
        private decimal f_OrderSalerPercentageTotalMoney; //代销费总金额


        /// <summary>
        /// 销售机构列表
        /// </summary>
        private List<Tb_PrjPlaySalePolicyCorpAgentTypeLic> corpAgentTypeLicList = new List<Tb_PrjPlaySalePolicyCorpAgentTypeLic>();

        /// <summary>
        /// 平台用户列表
        /// </summary>
        private List<Tb_PrjPlaySalePolicyLic> salePolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();

        /// <summary>
        /// 预售计划销售政策明细表
        /// </summary>
        private List<Tb_PrjPlaySalePolicyItem> salePolicyItemList = new List<Tb_PrjPlaySalePolicyItem>();

        /// <summary>
        /// 会员卡类销售政策关联表
        /// </summary>
        private List<Tb_PrjPlaySalePolicyMemberCardTypeLic> salePolicyMemberCardTypeLicList = new List<Tb_PrjPlaySalePolicyMemberCardTypeLic>();

        /// <summary>
        /// 会员卡类型关联表-Id列表
        /// </summary>
        private List<int> salePolicyMemberCardTypeLicIdList = new List<int>();

        /// <summary>
        /// 保存列表is 4 update
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// ID
        /// </summary>
        public int F_Id
        {
            // Plain pass-through like every property in this class: no validation, and setting
            // F_Id does not touch the entries already held in the child lists.
            get { return this.f_Id; }
            set { this.f_Id = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name
        {
            get { return this.f_Name; }
            set { this.f_Name = value; }
        }

        /// <summary>
        /// 编码ID
        /// </summary>
        public int F_CodeId
        {
            get { return this.f_CodeId; }
            set { this.f_CodeId = value; }
        }

        /// <summary>
        /// 预售计划ID
        /// </summary>
        public int F_PrjPlayId
        {
            get { return this.f_PrjPlayId; }
            set { this.f_PrjPlayId = value; }
        }

        /// <summary>
        /// 张数
        /// </summary>
        public int F_Count
        {
            get { return this.f_Count; }
            set { this.f_Count = value; }
        }

        /// <summary>
        /// 销售起始日期
        /// </summary>
        public DateTime F_StartDate
        {
            get { return this.f_StartDate; }
            set { this.f_StartDate = value; }
        }

        /// <summary>
        /// 销售截止日期
        /// </summary>
        public DateTime F_EndDate
        {
            get { return this.f_EndDate; }
            set { this.f_EndDate = value; }
        }

        /// <summary>
        /// 面额标识
        /// </summary>
        public string F_FaceMark
        {
            get { return this.f_FaceMark; }
            set { this.f_FaceMark = value; }
        }

        /// <summary>
        /// 是否混合售票
        /// </summary>
        public bool F_IsMix
        {
            get { return this.f_IsMix; }
            set { this.f_IsMix = value; }
        }

        /// <summary>
        /// 打印标识ID
        /// </summary>
        public byte F_PrintMarkId
        {
            get { return this.f_PrintMarkId; }
            set { this.f_PrintMarkId = value; }
        }

        /// <summary>
        /// 折扣百分比
        /// </summary>
        public decimal F_Discount
        {
            // Returned and stored without rounding, so any scale applied when the discount is used
            // comes from the caller.
            get { return this.f_Discount; }
            set { this.f_Discount = value; }
        }

        /// <summary>
        /// 赠送张数
        /// </summary>
        public int F_FreeCount
        {
            get { return this.f_FreeCount; }
            set { this.f_FreeCount = value; }
        }

        /// <summary>
        /// 销售方式编码ID
        /// </summary>
        public byte F_SaleTypeId
        {
            get { return this.f_SaleTypeId; }
            set { this.f_SaleTypeId = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public byte F_StateId
        {
            get { return this.f_StateId; }
            set { this.f_StateId = value; }
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public byte F_EditStateId
        {
            get { return this.f_EditStateId; }
            set { this.f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditUser
        {
            get { return this.f_EditUser; }
            set { this.f_EditUser = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditDate
        {
            get { return this.f_EditDate; }
            set { this.f_EditDate = value; }
        }

        /// <summary>
        /// 票面ID
        /// </summary>
        public int F_PrjPlayFaceId
        {
            get { return this.f_PrjPlayFaceId; }
            set { this.f_PrjPlayFaceId = value; }
        }

        /// <summary>
        /// 联票
        /// </summary>
        public bool F_IsUnionTicket
        {
            get { return this.f_IsUnionTicket; }
            set { this.f_IsUnionTicket = value; }
        }

        /// <summary>
        /// 是否分开打印联票
        /// </summary>
        public bool F_IsSplitPrintUnionTicket
        {
            get { return this.f_IsSplitPrintUnionTicket; }
            set { this.f_IsSplitPrintUnionTicket = value; }
        }

        /// <summary>
        /// 是否订单张数限制
        /// </summary>
        public bool F_IsOrderCountLimit
        {
            get { return this.f_IsOrderCountLimit; }
            set { this.f_IsOrderCountLimit = value; }
        }

        /// <summary>
        /// 订单最小张数
        /// </summary>
        public int F_OrderMinCount
        {
            // F_OrderMinCount and F_OrderMaxCount are read and written independently; changing one
            // never adjusts the other.
            get { return this.f_OrderMinCount; }
            set { this.f_OrderMinCount = value; }
        }

        /// <summary>
        /// 订单最大张数
        /// </summary>
        public int F_OrderMaxCount
        {
            get { return this.f_OrderMaxCount; }
            set { this.f_OrderMaxCount = value; }
        }

        /// <summary>
        /// 旧预售计划销售政策表唯一标识
        /// </summary>
        public int F_OldId
        {
            get { return this.f_OldId; }
            set { this.f_OldId = value; }
        }

        /// <summary>
        /// 订单ID
        /// </summary>
        public int F_OrderId
        {
            get { return this.f_OrderId; }
            set { this.f_OrderId = value; }
        }

        /// <summary>
        /// 打印方式编码
        /// </summary>
        public byte F_PrintTypeId
        {
            get { return this.f_PrintTypeId; }
            set { this.f_PrintTypeId = value; }
        }

        /// <summary>
        /// 打印RFID方式编码
        /// </summary>
        public byte F_PrintRFIDTypeId
        {
            get { return this.f_PrintRFIDTypeId; }
            set { this.f_PrintRFIDTypeId = value; }
        }

        /// <summary>
        /// 政策扩展名称
        /// </summary>
        public string F_NameEx
        {
            get { return this.f_NameEx; }
            set { this.f_NameEx = value; }
        }

        /// <summary>
        /// 销售时间--开始时间（时）
        /// </summary>
        public int F_SaleStartHH
        {
            // Hour and minute are separate properties, so a time is set in two steps and can be
            // read half-updated between them.
            get { return this.f_SaleStartHH; }
            set { this.f_SaleStartHH = value; }
        }

        /// <summary>
        /// 销售时间--开始时间（分）
        /// </summary>
        public int F_SaleStartMM
        {
            get { return this.f_SaleStartMM; }
            set { this.f_SaleStartMM = value; }
        }

        /// <summary>
        /// 销售时间--截止时间（时）
        /// </summary>
        public int F_SaleEndHH
        {
            get { return this.f_SaleEndHH; }
            set { this.f_SaleEndHH = value; }
        }

        /// <summary>
        /// 销售时间--截止时间（分）
        /// </summary>
        public int F_SaleEndMM
        {
            get { return this.f_SaleEndMM; }
            set { this.f_SaleEndMM = value; }
        }

        /// <summary>
        /// 星期日是否销售
        /// </summary>
        public bool F_IsEffectiveSun
        {
            get { return this.f_IsEffectiveSun; }
            set { this.f_IsEffectiveSun = value; }
        }

        /// <summary>
        /// 星期一是否销售
        /// </summary>
        public bool F_IsEffectiveMon
        {
            get { return this.f_IsEffectiveMon; }
            set { this.f_IsEffectiveMon = value; }
        }

        /// <summary>
        /// 星期二是否销售
        /// </summary>
        public bool F_IsEffectiveTues
        {
            get { return this.f_IsEffectiveTues; }
            set { this.f_IsEffectiveTues = value; }
        }

        /// <summary>
        /// 星期三是否销售
        /// </summary>
        public bool F_IsEffectiveWed
        {
            get { return this.f_IsEffectiveWed; }
            set { this.f_IsEffectiveWed = value; }
        }

        /// <summary>
        /// 星期四是否销售
        /// </summary>
        public bool F_IsEffectiveThur
        {
            get { return this.f_IsEffectiveThur; }
            set { this.f_IsEffectiveThur = value; }
        }

        /// <summary>
        /// 星期五是否销售
        /// </summary>
        public bool F_IsEffectiveFri
        {
            get { return this.f_IsEffectiveFri; }
            set { this.f_IsEffectiveFri = value; }
        }

        /// <summary>
        /// 星期六是否销售
        /// </summary>
        public bool F_IsEffectiveSat
        {
            get { return this.f_IsEffectiveSat; }
            set { this.f_IsEffectiveSat = value; }
        }

        /// <summary>
        /// 不销售日期
        /// </summary>
        public string F_InvalidDate
        {
            get { return this.f_InvalidDate; }
            set { this.f_InvalidDate = value; }
        }

        /// <summary>
        /// 销售日期
        /// </summary>
        public string F_ValidDate
        {
            // Returned exactly as stored; a caller that needs individual dates must split the
            // comma-separated string itself.
            get { return this.f_ValidDate; }
            set { this.f_ValidDate = value; }
        }

        /// <summary>
        /// 跨项目的销售政策ID
        /// </summary>
        public int F_SalePolicyId
        {
            get { return this.f_SalePolicyId; }
            set { this.f_SalePolicyId = value; }
        }

        /// <summary>
        /// 跨项目ID
        /// </summary>
        public int F_WebProjectId
        {
            get { return this.f_WebProjectId; }
            set { this.f_WebProjectId = value; }
        }

        /// <summary>
        /// 跨项目预售计划ID
        /// </summary>
        public int F_WebPrjPlayId
        {
            get { return this.f_WebPrjPlayId; }
            set { this.f_WebPrjPlayId = value; }
        }

        /// <summary>
        /// 跨项目销售方式
        /// </summary>
        public byte F_WebSaleTypeId
        {
            get { return this.f_WebSaleTypeId; }
            set { this.f_WebSaleTypeId = value; }
        }




        /// <summary>
        /// 订单总金额
        /// </summary>
        public decimal F_OrderTotalMoney
        {
            // Like the other two totals, set only here; none of the constructors copies it.
            get { return this.f_OrderTotalMoney; }
            set { this.f_OrderTotalMoney = value; }
        }

        /// <summary>
        /// 渠道费总金额
        /// </summary>
        public decimal F_OrderSourcePercentageTotalMoney
        {
            get { return this.f_OrderSourcePercentageTotalMoney; }
            set { this.f_OrderSourcePercentageTotalMoney = value; }
        }

        /// <summary>
        /// 代销费总金额
        /// </summary>
        public decimal F_OrderSalerPercentageTotalMoney
        {
            get { return this.f_OrderSalerPercentageTotalMoney; }
            set { this.f_OrderSalerPercentageTotalMoney = value; }
        }

        /// <summary>
        /// 预售计划销售政策明细列表
        /// </summary>
        public List<Tb_PrjPlaySalePolicyItem> SalePolicyItemList
        {
            // The getter returns the live list, so callers add items to this policy directly; the
            // setter accepts null, after which the getter returns null instead of an empty list.
            get { return this.salePolicyItemList; }
            set { this.salePolicyItemList = value; }
        }


        /// <summary>
        /// 会员卡类型销售政策列表
        /// </summary>
        public List<Tb_PrjPlaySalePolicyMemberCardTypeLic> SalePolicyMemberCardTypeLicList
        {
            // Same live-list behaviour as SalePolicyItemList; a list handed in through the copy
            // constructor is still shared with its source.
            get { return this.salePolicyMemberCardTypeLicList; }
            set { this.salePolicyMemberCardTypeLicList = value; }
        }

        /// <summary>
        /// 售政策-会员卡类型列表-Id
        /// </summary>
        public List<int> SalePolicyMemberCardTypeLicIdList
        {
            // Plain list of ints kept apart from SalePolicyMemberCardTypeLicList; nothing in this
            // class keeps the two in step.
            get { return salePolicyMemberCardTypeLicIdList; }
            set { salePolicyMemberCardTypeLicIdList = value; }
        }

        /// <summary>
        /// 售政策-供应商类型
        /// </summary>
        public List<Tb_PrjPlaySalePolicyCorpAgentTypeLic> SalePolicyCorpAgentTypeList
        {
            // The property name differs from its field corpAgentTypeLicList. Each entry carries
            // its own SaveListState, separate from this policy's.
            get { return this.corpAgentTypeLicList; }
            set { this.corpAgentTypeLicList = value; }
        }

        /// <summary>
        /// 售政策-平台用户销售政策
        /// </summary>
        public List<Tb_PrjPlaySalePolicyLic> SalePolicyPlatformUserList
        {
            // Exposes salePolicyLicList; neither parameterized constructor fills or copies it.
            get { return this.salePolicyLicList; }
            set { this.salePolicyLicList = value; }
        }

        /// <summary>
        /// 新旧客户端标识(新客户端是用于update 在save.ashx中进行判断，老的客户端中一律不用update且不用该值--旧又在web中的TicketPriceCtl-GetObj中 方式已转为传参 请留意)，已用于记录保存列表是保存还是修改
        /// </summary>
        public byte SaveListState
        {
            // Stored as a byte defaulting to 0; this class gives no meaning to particular values,
            // and the copy constructor does not carry it over.
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
