/*
 * Holds one sale-policy record as a mutable in-memory object. Its fields mirror columns named F_*,
 * and it also carries two child lists and a save-state byte that live only in memory. An object is
 * filled in one of four ways: the parameterless constructor keeps the field-initializer defaults,
 * a positional overload sets a growing prefix of the fields, a DataRow is read column by column
 * with null mapped to a default, or the copy constructor clones another instance's scalars. After
 * that, plain get/set properties with no validation do all reads and writes. Equality and hashing
 * use F_Id alone.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// Marked serializable, so serialization walks every field, including the two child lists and
    /// the in-memory saveListState byte. Equality is declared through IEquatable on the id only, so
    /// two instances read at different times for the same row compare equal even when their other
    /// fields differ.
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicy : IEquatable<Tb_PrjPlaySalePolicy>
    {
        #region field variable

        /// <summary>
        /// Row identity. Equals compares only this value and GetHashCode returns its hash, so
        /// changing it changes how the object behaves in lists, dictionaries and hash sets.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// Strings start as String.Empty rather than null, so a default-constructed object can be
        /// read without null checks. The positional constructors and setters, however, store
        /// whatever reference they receive, null included.
        /// </summary>
        private string f_Name = String.Empty;
        private int f_CodeId;
        private int f_PrjPlayId;
        private int f_Count;
        /// <summary>
        /// The three DateTime fields are initialized to DateTime.Now at construction, each with its
        /// own call, so they can differ by a few ticks. The DataRow constructor also falls back to
        /// DateTime.Now when the column is null, which means a null date reads as the moment the
        /// object was built.
        /// </summary>
        private DateTime f_StartDate = DateTime.Now;
        private DateTime f_EndDate = DateTime.Now;
        private string f_FaceMark = String.Empty;
        private bool f_IsMix;
        private byte f_PrintMarkId;
        /// <summary>
        /// Stored as decimal with no range check here. A null F_Discount column becomes 0 in the
        /// DataRow constructor, and the class itself never applies it to any price.
        /// </summary>
        private decimal f_Discount;
        private int f_FreeCount;
        private byte f_SaleTypeId;
        private byte f_StateId;
        private byte f_EditStateId;
        private string f_EditUser = String.Empty;
        private DateTime f_EditDate = DateTime.Now;
        private int f_PrjPlayFaceId;
        private bool f_IsUnionTicket;
        /// <summary>
        /// Defaults to true for the parameterless constructor and for the short positional overload
        /// that lacks this parameter. A DataRow with a null F_IsSplitPrintUnionTicket column sets
        /// it to false instead.
        /// </summary>
        private bool f_IsSplitPrintUnionTicket = true;
        private bool f_IsOrderCountLimit;
        /// <summary>
        /// Minimum and maximum order counts. The class never checks that min is at most max, and
        /// never checks them against F_IsOrderCountLimit. For example, min 5 with max 2 is stored
        /// as given.
        /// </summary>
        private int f_OrderMinCount;
        private int f_OrderMaxCount;
        private int f_OldId;
        private int f_OrderId;
        private string f_NameEx = String.Empty;
        private byte f_PrintTypeId;
        private byte f_PrintRFIDTypeId;
        /// <summary>
        /// The sale start and end times are kept as four separate int fields: hour and minute for
        /// the start, hour and minute for the end. Nothing here combines them or limits them to
        /// 0–23 or 0–59. A row with 9 and 30 in the start columns simply holds those two numbers.
        /// </summary>
        private int f_SaleStartHH;
        private int f_SaleStartMM;
        private int f_SaleEndHH;
        private int f_SaleEndMM;
        /// <summary>
        /// The seven weekday flags all start true, so a policy built without them counts as
        /// effective every day. Only the longest positional overloads, the copy constructor and the
        /// DataRow constructor overwrite them.
        /// </summary>
        private bool f_IsEffectiveSun = true;
        private bool f_IsEffectiveMon = true;
        private bool f_IsEffectiveTues = true;
        private bool f_IsEffectiveWed = true;
        private bool f_IsEffectiveThur = true;
        private bool f_IsEffectiveFri = true;
        private bool f_IsEffectiveSat = true;
        /// <summary>
        /// These two dates are held as raw strings, and nothing in this class parses or validates
        /// them. Their format is whatever the caller or the database column supplies, and a null
        /// column becomes String.Empty.
        /// </summary>
        private String f_InvalidDate = String.Empty;
        private String f_ValidDate = String.Empty;
        /// <summary>
        /// A second decimal kept apart from f_Discount. It is set only by the two longest
        /// positional overloads, the copy constructor and the DataRow constructor, and otherwise
        /// stays 0.
        /// </summary>
        private decimal f_SaleDiscount;
        private String f_OtherCode = String.Empty;
        /// <summary>
        /// 定制政策Id：网站会员政策与本地政策按 F_CodeId 与此值对应
        /// </summary>
        private int f_CustomizationId;
        /// <summary>
        /// Plain pass-through property. No positional constructor sets the backing field, so after
        /// such a constructor it stays 0 until this setter is called. Only the copy constructor and
        /// the DataRow constructor fill it directly.
        /// </summary>
        public int F_CustomizationId
        {
            get { return this.f_CustomizationId; }
            set { this.f_CustomizationId = value; }
        }
        /// <summary>
        /// Set only by the longest positional overload, the copy constructor and the DataRow
        /// constructor. Every other way of building the object leaves it at 0.
        /// </summary>
        private int f_PayApiId;

        #endregion

        #region 自定义栏位

        /// <summary>
        /// The child lists start empty rather than null, so callers can Add without a null check.
        /// The copy constructor does not carry them over, so a copy gets its own fresh empty lists.
        /// </summary>
        private List<Tb_PrjPlaySalePolicyItem> policyItemList = new List<Tb_PrjPlaySalePolicyItem>();
        private List<Tb_PrjPlaySalePolicyExNoSeat> policyExNoSeatList = new List<Tb_PrjPlaySalePolicyExNoSeat>();
        /// <summary>
        /// An in-memory byte that starts at 0 and is not loaded from a DataRow. This class only
        /// stores it: it takes no part in copying or equality, and its meaning comes from whoever
        /// sets SaveListState.
        /// </summary>
        private byte saveListState = 0;

        #endregion

        #region constructor

        /// <summary>
        /// Leaves every field at its initializer: ids and counts 0, strings empty, dates at
        /// construction time, the union-ticket split flag and all seven weekday flags true, and
        /// empty child lists.
        /// </summary>
        public Tb_PrjPlaySalePolicy()
        {
        }

        /// <summary>
        /// Copies every scalar field from mMode through its properties, including F_CustomizationId
        /// and F_PayApiId. It does not copy PolicyItemList, PolicyExNoSeatList or SaveListState, so
        /// the copy starts with empty lists and state 0. String fields share the same references,
        /// which is harmless because strings are immutable.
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
            this.f_NameEx = mMode.F_NameEx;
            this.f_PrintTypeId = mMode.F_PrintTypeId;
            this.f_PrintRFIDTypeId = mMode.F_PrintRFIDTypeId;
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
            this.f_SaleDiscount = mMode.F_SaleDiscount;
            this.f_OtherCode = mMode.F_OtherCode;
            this.f_CustomizationId = mMode.F_CustomizationId;
            this.f_PayApiId = mMode.F_PayApiId;
        }

        /// <summary>
        /// Shortest positional overload: it sets the first seventeen fields. Fields after
        /// F_EditDate keep their initializers, so the union-ticket split flag and the weekday flags
        /// stay true, order limits stay 0 and the name suffix stays empty.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate)
        {
            this.f_Id = f_Id;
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
        }
        /// <summary>
        /// Adds the face id and the two union-ticket flags to the shortest overload. Each longer
        /// overload below repeats all earlier assignments in the same order and then sets its extra
        /// fields.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket)
        {
            this.f_Id = f_Id;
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
        }
        /// <summary>
        /// Extends the previous overload with the order-count limit flag and its min and max
        /// values. It stores them unchecked, so a caller can pass the flag as false while still
        /// giving nonzero limits.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount)
        {
            this.f_Id = f_Id;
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
        }
        /// <summary>
        /// Adds the old id, the ordering id and the extended name to the order-limit overload. Time
        /// window, weekday flags, the string dates, sale discount and codes keep their defaults.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
        }
        /// <summary>
        /// Adds the two print type bytes. Since bytes range from 0 to 255, a caller passing an int
        /// must cast it, and an out-of-range value fails at the call site rather than here.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx, byte f_PrintTypeId, byte f_PrintRFIDTypeId)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
        }
        /// <summary>
        /// Adds the sale start and end hour and minute values as four ints. They are stored exactly
        /// as passed, for example 25 or -1, because this class has no range check.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx, byte f_PrintTypeId, byte f_PrintRFIDTypeId, int f_SaleStartHH, int f_SaleStartMM, int f_SaleEndHH, int f_SaleEndMM)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
            this.f_SaleStartHH = f_SaleStartHH;
            this.f_SaleStartMM = f_SaleStartMM;
            this.f_SaleEndHH = f_SaleEndHH;
            this.f_SaleEndMM = f_SaleEndMM;
        }
        /// <summary>
        /// Adds the seven weekday flags and the two string dates. This is the first positional
        /// overload that can turn the default all-true weekday flags off.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx, byte f_PrintTypeId, byte f_PrintRFIDTypeId, int f_SaleStartHH, int f_SaleStartMM, int f_SaleEndHH, int f_SaleEndMM, bool f_IsEffectiveSun, bool f_IsEffectiveMon, bool f_IsEffectiveTues, bool f_IsEffectiveWed, bool f_IsEffectiveThur, bool f_IsEffectiveFri, bool f_IsEffectiveSat, String f_InvalidDate, String f_ValidDate)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
            this.f_SaleStartHH = f_SaleStartHH;
            this.f_SaleStartMM = f_SaleStartMM;
            this.f_SaleEndHH = f_SaleEndHH;
            this.f_SaleEndMM = f_SaleEndMM;
            this.f_IsEffectiveSun = f_IsEffectiveSun;
            this.f_IsEffectiveMon = f_IsEffectiveMon;
            this.f_IsEffectiveTues = f_IsEffectiveTues;
            this.f_IsEffectiveWed = f_IsEffectiveWed;
            this.f_IsEffectiveThur = f_IsEffectiveThur;
            this.f_IsEffectiveFri = f_IsEffectiveFri;
            this.f_IsEffectiveSat = f_IsEffectiveSat;
            this.f_InvalidDate = f_InvalidDate;
            this.f_ValidDate = f_ValidDate;
        }
        /// <summary>
        /// Adds the sale discount and the other-code string. The payment API id and the
        /// customization id still stay 0 here.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx, byte f_PrintTypeId, byte f_PrintRFIDTypeId, int f_SaleStartHH, int f_SaleStartMM, int f_SaleEndHH, int f_SaleEndMM, bool f_IsEffectiveSun, bool f_IsEffectiveMon, bool f_IsEffectiveTues, bool f_IsEffectiveWed, bool f_IsEffectiveThur, bool f_IsEffectiveFri, bool f_IsEffectiveSat, String f_InvalidDate, String f_ValidDate, decimal f_SaleDiscount, String f_OtherCode)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
            this.f_SaleStartHH = f_SaleStartHH;
            this.f_SaleStartMM = f_SaleStartMM;
            this.f_SaleEndHH = f_SaleEndHH;
            this.f_SaleEndMM = f_SaleEndMM;
            this.f_IsEffectiveSun = f_IsEffectiveSun;
            this.f_IsEffectiveMon = f_IsEffectiveMon;
            this.f_IsEffectiveTues = f_IsEffectiveTues;
            this.f_IsEffectiveWed = f_IsEffectiveWed;
            this.f_IsEffectiveThur = f_IsEffectiveThur;
            this.f_IsEffectiveFri = f_IsEffectiveFri;
            this.f_IsEffectiveSat = f_IsEffectiveSat;
            this.f_InvalidDate = f_InvalidDate;
            this.f_ValidDate = f_ValidDate;
            this.f_SaleDiscount = f_SaleDiscount;
            this.f_OtherCode = f_OtherCode;
        }
        /// <summary>
        /// Longest positional overload: it sets every persisted field except F_CustomizationId,
        /// which must be assigned through its property afterwards.
        /// </summary>
        public Tb_PrjPlaySalePolicy(int f_Id, String f_Name, int f_CodeId, int f_PrjPlayId, int f_Count, DateTime f_StartDate, DateTime f_EndDate, String f_FaceMark, bool f_IsMix, byte f_PrintMarkId, decimal f_Discount, int f_FreeCount, byte f_SaleTypeId, byte f_StateId, byte f_EditStateId, String f_EditUser, DateTime f_EditDate, int f_PrjPlayFaceId, bool f_IsUnionTicket, bool f_IsSplitPrintUnionTicket, bool f_IsOrderCountLimit, int f_OrderMinCount, int f_OrderMaxCount, int f_OldId, int f_OrderId, String f_NameEx, byte f_PrintTypeId, byte f_PrintRFIDTypeId, int f_SaleStartHH, int f_SaleStartMM, int f_SaleEndHH, int f_SaleEndMM, bool f_IsEffectiveSun, bool f_IsEffectiveMon, bool f_IsEffectiveTues, bool f_IsEffectiveWed, bool f_IsEffectiveThur, bool f_IsEffectiveFri, bool f_IsEffectiveSat, String f_InvalidDate, String f_ValidDate, decimal f_SaleDiscount, String f_OtherCode, int f_PayApiId)
        {
            this.f_Id = f_Id;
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
            this.f_NameEx = f_NameEx;
            this.f_PrintTypeId = f_PrintTypeId;
            this.f_PrintRFIDTypeId = f_PrintRFIDTypeId;
            this.f_SaleStartHH = f_SaleStartHH;
            this.f_SaleStartMM = f_SaleStartMM;
            this.f_SaleEndHH = f_SaleEndHH;
            this.f_SaleEndMM = f_SaleEndMM;
            this.f_IsEffectiveSun = f_IsEffectiveSun;
            this.f_IsEffectiveMon = f_IsEffectiveMon;
            this.f_IsEffectiveTues = f_IsEffectiveTues;
            this.f_IsEffectiveWed = f_IsEffectiveWed;
            this.f_IsEffectiveThur = f_IsEffectiveThur;
            this.f_IsEffectiveFri = f_IsEffectiveFri;
            this.f_IsEffectiveSat = f_IsEffectiveSat;
            this.f_InvalidDate = f_InvalidDate;
            this.f_ValidDate = f_ValidDate;
            this.f_SaleDiscount = f_SaleDiscount;
            this.f_OtherCode = f_OtherCode;
            this.f_PayApiId = f_PayApiId;
        }

        /// <summary>
        /// Reads each field from the row by column name. Every named column, including
        /// F_CustomizationId and F_PayApiId, must exist in the row's table, because
        /// DataRow.IsNull(string) throws ArgumentException for an unknown column. A null column
        /// takes a fixed default: 0, String.Empty, false or DateTime.Now.
        /// </summary>
        public Tb_PrjPlaySalePolicy(DataRow dr)
        {
            // The unboxing casts require each column's runtime type to match exactly. An int
            // column must hold Int32, and a bigint or a string "5" throws InvalidCastException
            // rather than being converted.
            f_Id = dr.IsNull("F_Id") ? 0 : (Int32)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? String.Empty : (String)dr["F_Name"];
            f_CodeId = dr.IsNull("F_CodeId") ? 0 : (Int32)dr["F_CodeId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (Int32)dr["F_PrjPlayId"];
            f_Count = dr.IsNull("F_Count") ? 0 : (Int32)dr["F_Count"];
            // A null date column becomes the current time, so two nulls read moments apart give
            // slightly different values.
            f_StartDate = dr.IsNull("F_StartDate") ? DateTime.Now : (DateTime)dr["F_StartDate"];
            f_EndDate = dr.IsNull("F_EndDate") ? DateTime.Now : (DateTime)dr["F_EndDate"];
            f_FaceMark = dr.IsNull("F_FaceMark") ? String.Empty : (String)dr["F_FaceMark"];
            f_IsMix = (dr.IsNull("F_IsMix") ? false : (Boolean)dr["F_IsMix"]);
            // Byte columns must hold System.Byte, which typically comes from a tinyint column.
            // Convert.ToByte(0) is just the zero default for the null case.
            f_PrintMarkId = dr.IsNull("F_PrintMarkId") ? Convert.ToByte(0) : (Byte)dr["F_PrintMarkId"];
            // Decimal columns must unbox as Decimal, so a float or double column would throw here.
            // A null becomes 0.
            f_Discount = dr.IsNull("F_Discount") ? (Decimal)0.0 : (Decimal)dr["F_Discount"];
            f_FreeCount = dr.IsNull("F_FreeCount") ? 0 : (Int32)dr["F_FreeCount"];
            f_SaleTypeId = dr.IsNull("F_SaleTypeId") ? Convert.ToByte(0) : (Byte)dr["F_SaleTypeId"];
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (Byte)dr["F_StateId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (Byte)dr["F_EditStateId"];
            f_EditUser = dr.IsNull("F_EditUser") ? String.Empty : (String)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ? 0 : (Int32)dr["F_PrjPlayFaceId"];
            f_IsUnionTicket = (dr.IsNull("F_IsUnionTicket") ? false : (Boolean)dr["F_IsUnionTicket"]);
            // A null here yields false, not the true that the field initializer would give.
            f_IsSplitPrintUnionTicket = (dr.IsNull("F_IsSplitPrintUnionTicket") ? false : (Boolean)dr["F_IsSplitPrintUnionTicket"]);
            f_IsOrderCountLimit = (dr.IsNull("F_IsOrderCountLimit") ? false : (Boolean)dr["F_IsOrderCountLimit"]);
            f_OrderMinCount = dr.IsNull("F_OrderMinCount") ? 0 : (Int32)dr["F_OrderMinCount"];
            f_OrderMaxCount = dr.IsNull("F_OrderMaxCount") ? 0 : (Int32)dr["F_OrderMaxCount"];
            f_OldId = dr.IsNull("F_OldId") ? 0 : (Int32)dr["F_OldId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (Int32)dr["F_OrderId"];
            f_NameEx = dr.IsNull("F_NameEx") ? String.Empty : (String)dr["F_NameEx"];
            f_PrintTypeId = dr.IsNull("F_PrintTypeId") ? Convert.ToByte(0) : (Byte)dr["F_PrintTypeId"];
            f_PrintRFIDTypeId = dr.IsNull("F_PrintRFIDTypeId") ? Convert.ToByte(0) : (Byte)dr["F_PrintRFIDTypeId"];
            f_SaleStartHH = dr.IsNull("F_SaleStartHH") ? 0 : (Int32)dr["F_SaleStartHH"];
            f_SaleStartMM = dr.IsNull("F_SaleStartMM") ? 0 : (Int32)dr["F_SaleStartMM"];
            f_SaleEndHH = dr.IsNull("F_SaleEndHH") ? 0 : (Int32)dr["F_SaleEndHH"];
            f_SaleEndMM = dr.IsNull("F_SaleEndMM") ? 0 : (Int32)dr["F_SaleEndMM"];
            // Each weekday flag reads as false when its column is null, so a row with all seven
            // nulls gives a policy effective on no day.
            f_IsEffectiveSun = (dr.IsNull("F_IsEffectiveSun") ? false : (Boolean)dr["F_IsEffectiveSun"]);
            f_IsEffectiveMon = (dr.IsNull("F_IsEffectiveMon") ? false : (Boolean)dr["F_IsEffectiveMon"]);
            f_IsEffectiveTues = (dr.IsNull("F_IsEffectiveTues") ? false : (Boolean)dr["F_IsEffectiveTues"]);
            f_IsEffectiveWed = (dr.IsNull("F_IsEffectiveWed") ? false : (Boolean)dr["F_IsEffectiveWed"]);
            f_IsEffectiveThur = (dr.IsNull("F_IsEffectiveThur") ? false : (Boolean)dr["F_IsEffectiveThur"]);
            f_IsEffectiveFri = (dr.IsNull("F_IsEffectiveFri") ? false : (Boolean)dr["F_IsEffectiveFri"]);
            f_IsEffectiveSat = (dr.IsNull("F_IsEffectiveSat") ? false : (Boolean)dr["F_IsEffectiveSat"]);
            // The two date columns are read as strings and stored without parsing, so the column
            // type must be text.
            f_InvalidDate = dr.IsNull("F_InvalidDate") ? String.Empty : (String)dr["F_InvalidDate"];
            f_ValidDate = dr.IsNull("F_ValidDate") ? String.Empty : (String)dr["F_ValidDate"];
            f_SaleDiscount = dr.IsNull("F_SaleDiscount") ? (Decimal)0.0 : (Decimal)dr["F_SaleDiscount"];
            f_OtherCode = dr.IsNull("F_OtherCode") ? String.Empty : (String)dr["F_OtherCode"];
            // Reads the customization id in the same way as the other int columns: a null gives 0,
            // and the column must unbox to int.
            f_CustomizationId = dr.IsNull("F_CustomizationId") ? 0 : (int)dr["F_CustomizationId"];
            f_PayApiId = dr.IsNull("F_PayApiId") ? 0 : (Int32)dr["F_PayApiId"];
        }

        #endregion

        #region property

        /// <summary>
        /// The properties below are plain pass-throughs with no validation or change notification.
        /// Setting a value changes the backing field immediately and affects nothing else.
        /// </summary>
        public int F_Id
        {
            get { return this.f_Id; }
            set { this.f_Id = value; }
        }
        public String F_Name
        {
            get { return this.f_Name; }
            set { this.f_Name = value; }
        }
        public int F_CodeId
        {
            get { return this.f_CodeId; }
            set { this.f_CodeId = value; }
        }
        public int F_PrjPlayId
        {
            get { return this.f_PrjPlayId; }
            set { this.f_PrjPlayId = value; }
        }
        public int F_Count
        {
            get { return this.f_Count; }
            set { this.f_Count = value; }
        }
        public DateTime F_StartDate
        {
            get { return this.f_StartDate; }
            set { this.f_StartDate = value; }
        }
        public DateTime F_EndDate
        {
            get { return this.f_EndDate; }
            set { this.f_EndDate = value; }
        }
        public String F_FaceMark
        {
            get { return this.f_FaceMark; }
            set { this.f_FaceMark = value; }
        }
        public bool F_IsMix
        {
            get { return this.f_IsMix; }
            set { this.f_IsMix = value; }
        }
        public byte F_PrintMarkId
        {
            get { return this.f_PrintMarkId; }
            set { this.f_PrintMarkId = value; }
        }
        public decimal F_Discount
        {
            get { return this.f_Discount; }
            set { this.f_Discount = value; }
        }
        public int F_FreeCount
        {
            get { return this.f_FreeCount; }
            set { this.f_FreeCount = value; }
        }
        public byte F_SaleTypeId
        {
            get { return this.f_SaleTypeId; }
            set { this.f_SaleTypeId = value; }
        }
        public byte F_StateId
        {
            get { return this.f_StateId; }
            set { this.f_StateId = value; }
        }
        public byte F_EditStateId
        {
            get { return this.f_EditStateId; }
            set { this.f_EditStateId = value; }
        }
        public String F_EditUser
        {
            get { return this.f_EditUser; }
            set { this.f_EditUser = value; }
        }
        public DateTime F_EditDate
        {
            get { return this.f_EditDate; }
            set { this.f_EditDate = value; }
        }
        public int F_PrjPlayFaceId
        {
            get { return this.f_PrjPlayFaceId; }
            set { this.f_PrjPlayFaceId = value; }
        }
        public bool F_IsUnionTicket
        {
            get { return this.f_IsUnionTicket; }
            set { this.f_IsUnionTicket = value; }
        }
        public bool F_IsSplitPrintUnionTicket
        {
            get { return this.f_IsSplitPrintUnionTicket; }
            set { this.f_IsSplitPrintUnionTicket = value; }
        }
        public bool F_IsOrderCountLimit
        {
            get { return this.f_IsOrderCountLimit; }
            set { this.f_IsOrderCountLimit = value; }
        }
        public int F_OrderMinCount
        {
            get { return this.f_OrderMinCount; }
            set { this.f_OrderMinCount = value; }
        }
        public int F_OrderMaxCount
        {
            get { return this.f_OrderMaxCount; }
            set { this.f_OrderMaxCount = value; }
        }
        public int F_OldId
        {
            get { return this.f_OldId; }
            set { this.f_OldId = value; }
        }
        public int F_OrderId
        {
            get { return this.f_OrderId; }
            set { this.f_OrderId = value; }
        }
        public String F_NameEx
        {
            get { return this.f_NameEx; }
            set { this.f_NameEx = value; }
        }
        public byte F_PrintTypeId
        {
            get { return this.f_PrintTypeId; }
            set { this.f_PrintTypeId = value; }
        }
        public byte F_PrintRFIDTypeId
        {
            get { return this.f_PrintRFIDTypeId; }
            set { this.f_PrintRFIDTypeId = value; }
        }
        /// <summary>
        /// Exposes the in-memory save-state byte. It is not read from a DataRow and not copied by
        /// the copy constructor, so callers that rely on it must set it on every instance they
        /// create.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        public int F_SaleStartHH
        {
            get { return this.f_SaleStartHH; }
            set { this.f_SaleStartHH = value; }
        }
        public int F_SaleStartMM
        {
            get { return this.f_SaleStartMM; }
            set { this.f_SaleStartMM = value; }
        }
        public int F_SaleEndHH
        {
            get { return this.f_SaleEndHH; }
            set { this.f_SaleEndHH = value; }
        }
        public int F_SaleEndMM
        {
            get { return this.f_SaleEndMM; }
            set { this.f_SaleEndMM = value; }
        }
        public bool F_IsEffectiveSun
        {
            get { return this.f_IsEffectiveSun; }
            set { this.f_IsEffectiveSun = value; }
        }
        public bool F_IsEffectiveMon
        {
            get { return this.f_IsEffectiveMon; }
            set { this.f_IsEffectiveMon = value; }
        }
        public bool F_IsEffectiveTues
        {
            get { return this.f_IsEffectiveTues; }
            set { this.f_IsEffectiveTues = value; }
        }
        public bool F_IsEffectiveWed
        {
            get { return this.f_IsEffectiveWed; }
            set { this.f_IsEffectiveWed = value; }
        }
        public bool F_IsEffectiveThur
        {
            get { return this.f_IsEffectiveThur; }
            set { this.f_IsEffectiveThur = value; }
        }
        public bool F_IsEffectiveFri
        {
            get { return this.f_IsEffectiveFri; }
            set { this.f_IsEffectiveFri = value; }
        }
        public bool F_IsEffectiveSat
        {
            get { return this.f_IsEffectiveSat; }
            set { this.f_IsEffectiveSat = value; }
        }
        public String F_InvalidDate
        {
            get { return this.f_InvalidDate; }
            set { this.f_InvalidDate = value; }
        }
        public String F_ValidDate
        {
            get { return this.f_ValidDate; }
            set { this.f_ValidDate = value; }
        }
        public decimal F_SaleDiscount
        {
            get { return this.f_SaleDiscount; }
            set { this.f_SaleDiscount = value; }
        }
        public String F_OtherCode
        {
            get { return this.f_OtherCode; }
            set { this.f_OtherCode = value; }
        }
        public int F_PayApiId
        {
            get { return this.f_PayApiId; }
            set { this.f_PayApiId = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers add to or remove from the policy's own
        /// items. The setter accepts any list, null included, and replaces the reference.
        /// </summary>
        public List<Tb_PrjPlaySalePolicyItem> PolicyItemList
        {
            get { return policyItemList; }
            set { policyItemList = value; }
        }

        /// <summary>
        /// Same behaviour as PolicyItemList: the getter returns the shared instance and the setter
        /// swaps it out. A new object starts with an empty list.
        /// </summary>
        public List<Tb_PrjPlaySalePolicyExNoSeat> PolicyExNoSeatList
        {
            get { return policyExNoSeatList; }
            set { policyExNoSeatList = value; }
        }

        #endregion

        #region Override

        /// <summary>
        /// Shows only the id, for example "id:42" for F_Id 42, so two policies with the same id
        /// print identically whatever their names.
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", F_Id);
        }
        #endregion

        #region Implementation of IEquatable<Tb_PrjPlaySalePolicy>

        /// <summary>
        /// Compares only the ids and ignores every other field and both child lists. For example,
        /// ids 7 and 7 with names "A" and "B" give true.
        /// </summary>
        public bool Equals(Tb_PrjPlaySalePolicy other)
        {
            var cmpRet = false;
            if (F_Id == other.F_Id)
            {
                cmpRet = true;
            }
            return cmpRet;
        }

        /// <summary>
        /// Returns the hash of f_Id, which for an int is the value itself, so id 7 hashes to 7.
        /// This stays consistent with Equals only while F_Id is unchanged after the object goes
        /// into a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return f_Id.GetHashCode();
        }

        #endregion
    }
}
