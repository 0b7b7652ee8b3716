/*
 * Holds one sale-policy record as a serializable set of private fields, each exposed through a
 * same-named F_ property, plus a separate SaveListState flag. Instances come from four
 * constructors: a parameterless one that keeps the field initializers, a copy constructor, one
 * that takes every value as an argument, and one that reads a DataRow column by column. Defaults
 * depend on the route: the initializers give an 8/30 to 22/30 check window, counts of 1 and all
 * weekday flags true, while the DataRow constructor turns null columns into 0, false, empty
 * strings or the current time. No member checks ranges or relations between values, and no
 * constructor sets SaveListState.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 项目演出销售策略
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyExNoSeat
    {
        #region Model
		/// <summary>
		/// Record key; its property has no setter, so after construction it can only come from the
		/// copy, full-argument or DataRow constructor, and a parameterless instance keeps 0.
		/// </summary>
		private int f_Id;
		private int f_PrjPlayPolicyId;
		private string f_Name = string.Empty;
		private int f_CodeId;
		private int f_PrjPlayId;
		private bool f_IsEffectiveTimeSaleDelay;
		private int f_EffectiveTimeSaleDelay;
		/// <summary>
		/// DateTime.Now is evaluated when each instance is created, so two parameterless instances
		/// made at different moments get different start and end values, and start equals end until
		/// something assigns them.
		/// </summary>
		private DateTime f_EffectiveTimeStart = DateTime.Now;
		private DateTime f_EffectiveTimeEnd = DateTime.Now;
		private bool f_IsCheckSaleDelay;
		private int f_CheckSaleDelay;
		private bool f_IsDayRepeat;
		/// <summary>
		/// The four HH/MM initializers give 8 and 30 for the start pair and 22 and 30 for the end
		/// pair, which read as 08:30 to 22:30; the DataRow constructor replaces a null column with
		/// 0 instead, so a row with nulls yields 0 and 0 for both pairs.
		/// </summary>
		private int f_CheckTimeStartHH = 8;
		private int f_CheckTimeStartMM = 30;
		private int f_CheckTimeEndHH = 22;
		private int f_CheckTimeEndMM = 30;
		/// <summary>
		/// Both count fields start at 1 here, but a null column in the DataRow constructor gives 0,
		/// so code that treats 0 specially sees different results depending on how the object was
		/// built.
		/// </summary>
		private int f_CheckAllowCount = 1;
		private int f_CheckSingleEquipmentCount = 1;
		private bool f_IsBespeak;
		private int f_AdvanceBespeak;
		private bool f_IsMaxSaleCount;
		private int f_MaxSaleCount;
		/// <summary>
		/// Stored running totals, not computed; nothing in this class increments them or compares
		/// them with MaxSaleCount or MaxDaySaleCount, so that bookkeeping happens elsewhere.
		/// </summary>
		private int f_TotalSaleCount;
		private bool f_IsDayMaxSaleCount;
		private int f_MaxDaySaleCount;
		private int f_CurrentSaleCount;
		/// <summary>
		/// Paired with the current sale count by name; like the other dates it defaults to the
		/// construction time, and this class never resets the count when the date changes.
		/// </summary>
		private DateTime f_CurrentSaleDate = DateTime.Now;
		private bool f_IsUnionTicket;
		/// <summary>
		/// The only flag besides the weekday flags that starts true; the DataRow constructor maps a
		/// null column to false, so null rows and parameterless instances disagree on it.
		/// </summary>
		private bool f_IsPrintUnionTicket = true;
		private bool f_IsUnionAtuoAccounts;
		/// <summary>
		/// Seven independent weekday flags, all true by default; no member combines them or checks
		/// that at least one is set, and a DataRow with nulls clears every one of them.
		/// </summary>
		private bool f_IsEffectiveSun = true;
		private bool f_IsEffectiveMon = true;
		private bool f_IsEffectiveTues = true;
		private bool f_IsEffectiveWed = true;
		private bool f_IsEffectiveThur = true;
		private bool f_IsEffectiveFri = true;
		private bool f_IsEffectiveSat = true;
		/// <summary>
		/// Byte-typed, so the DataRow constructor needs a column whose value unboxes to byte; an
		/// Int32 column would throw InvalidCastException there.
		/// </summary>
		private byte f_EditStateId;
		private string f_EditUser = string.Empty;
		private DateTime f_EditDate = DateTime.Now;
		private string f_Remind = string.Empty;
		private bool f_IsRealName;
		/// <summary>
		/// Kept as a string, not a DateTime; no member parses or validates it, so its format is
		/// whatever the caller stores.
		/// </summary>
		private string f_InvalidDate = string.Empty;
		/// <summary>
		/// Byte with an explicit 0 initializer; what each type value means is not decided in this
		/// class.
		/// </summary>
		private byte f_PhoneMaxCountType = 0;
		private int f_PhoneMaxCount=0;
        /// <summary>
        /// Refund settings: a flag, a day count with an hour/minute pair, a charge type and amount,
        /// and free text; all default to false, 0 or empty and none is checked against another.
        /// </summary>
        private bool f_IsRefund;
        private int f_RefundBeforeValidEndDay;
        private int f_RefundBeforeValidEndDayTimeHH = 0;
        private int f_RefundBeforeValidEndDayTimeMM = 0;
        private byte f_RefundChargeType = 0;
        private int f_RefundCharge;
        private string f_RefundInfo = String.Empty;
		/// <summary>
		/// Another date held as a string, separate from InvalidDate; neither is parsed here.
		/// </summary>
		private string f_ValidDate=String.Empty;
		private int f_EffectiveTimeStartDelay = 0;
		private int f_MinAge = 0;
		private int f_MaxAge = 0;
		private int f_CheckLastLimitedTime = 0;
		private int f_OrganMaxCount = 0;


		/// <summary>
		/// Not part of the stored record: no constructor reads or copies it, so a copy or a
		/// DataRow-built instance starts at 0 whatever the source held.
		/// </summary>
		private byte saveListState = 0;

		
        /// <summary>
        /// Leaves every field at its initializer, including the non-zero check window, counts and
        /// weekday flags shown above.
        /// </summary>
        public Tb_PrjPlaySalePolicyExNoSeat()
        {}

        /// <summary>
        /// Field-by-field copy read through the public getters; a null argument throws
        /// NullReferenceException on the first access. DateTime and numeric values are copied by
        /// value, and strings share references, which is harmless because strings are immutable.
        /// </summary>
        public Tb_PrjPlaySalePolicyExNoSeat(Tb_PrjPlaySalePolicyExNoSeat mMode)
        {
            // Reading F_Id through its getter is the only way to get the source key, since the
            // property has no setter.
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayPolicyId = mMode.F_PrjPlayPolicyId;
            this.f_Name = mMode.F_Name;
            this.f_CodeId = mMode.F_CodeId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_IsEffectiveTimeSaleDelay = mMode.F_IsEffectiveTimeSaleDelay;
            this.f_EffectiveTimeSaleDelay = mMode.F_EffectiveTimeSaleDelay;
            this.f_EffectiveTimeStart = mMode.F_EffectiveTimeStart;
            this.f_EffectiveTimeEnd = mMode.F_EffectiveTimeEnd;
            this.f_IsCheckSaleDelay = mMode.F_IsCheckSaleDelay;
            this.f_CheckSaleDelay = mMode.F_CheckSaleDelay;
            this.f_IsDayRepeat = mMode.F_IsDayRepeat;
            this.f_CheckTimeStartHH = mMode.F_CheckTimeStartHH;
            this.f_CheckTimeStartMM = mMode.F_CheckTimeStartMM;
            this.f_CheckTimeEndHH = mMode.F_CheckTimeEndHH;
            this.f_CheckTimeEndMM = mMode.F_CheckTimeEndMM;
            this.f_CheckAllowCount = mMode.F_CheckAllowCount;
            this.f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            this.f_IsBespeak = mMode.F_IsBespeak;
            this.f_AdvanceBespeak = mMode.F_AdvanceBespeak;
            this.f_IsMaxSaleCount = mMode.F_IsMaxSaleCount;
            this.f_MaxSaleCount = mMode.F_MaxSaleCount;
            this.f_TotalSaleCount = mMode.F_TotalSaleCount;
            this.f_IsDayMaxSaleCount = mMode.F_IsDayMaxSaleCount;
            this.f_MaxDaySaleCount = mMode.F_MaxDaySaleCount;
            this.f_CurrentSaleCount = mMode.F_CurrentSaleCount;
            this.f_CurrentSaleDate = mMode.F_CurrentSaleDate;
            this.f_IsUnionTicket = mMode.F_IsUnionTicket;
            this.f_IsPrintUnionTicket = mMode.F_IsPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            this.f_IsEffectiveSun = mMode.F_IsEffectiveSun;
            this.f_IsEffectiveMon = mMode.F_IsEffectiveMon;
            this.f_IsEffectiveTues = mMode.F_IsEffectiveTues;
            this.f_IsEffectiveWed = mMode.F_IsEffectiveWed;
            this.f_IsEffectiveThur = mMode.F_IsEffectiveThur;
            this.f_IsEffectiveFri = mMode.F_IsEffectiveFri;
            this.f_IsEffectiveSat = mMode.F_IsEffectiveSat;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_Remind = mMode.F_Remind;
            this.f_IsRealName = mMode.F_IsRealName;
            this.f_InvalidDate = mMode.F_InvalidDate;
            this.f_PhoneMaxCountType = mMode.F_PhoneMaxCountType;
            this.f_PhoneMaxCount = mMode.F_PhoneMaxCount;
            this.f_IsRefund = mMode.F_IsRefund;
            this.f_RefundBeforeValidEndDay = mMode.F_RefundBeforeValidEndDay;
            this.f_RefundBeforeValidEndDayTimeHH = mMode.F_RefundBeforeValidEndDayTimeHH;
            this.f_RefundBeforeValidEndDayTimeMM = mMode.F_RefundBeforeValidEndDayTimeMM;
            this.f_RefundChargeType = mMode.F_RefundChargeType;
            this.f_RefundCharge = mMode.F_RefundCharge;
            this.f_RefundInfo = mMode.F_RefundInfo;
            this.f_ValidDate = mMode.F_ValidDate;
            this.f_EffectiveTimeStartDelay = mMode.F_EffectiveTimeStartDelay;
            this.f_MinAge = mMode.F_MinAge;
            this.f_MaxAge = mMode.F_MaxAge;
            this.f_CheckLastLimitedTime = mMode.F_CheckLastLimitedTime;
            // SaveListState is left out, so the copy's saveListState stays 0.
            this.f_OrganMaxCount = mMode.F_OrganMaxCount;
        }

        /// <summary>
        /// Takes every data field in declaration order and assigns it unchanged; argument order
        /// must match the field list exactly, since many neighbouring parameters share a type and a
        /// swap would still compile.
        /// </summary>
        public Tb_PrjPlaySalePolicyExNoSeat(int f_Id, int f_PrjPlayPolicyId,
            string f_Name, int f_CodeId, int f_PrjPlayId, 
            bool f_IsEffectiveTimeSaleDelay, int f_EffectiveTimeSaleDelay, 
            DateTime f_EffectiveTimeStart, DateTime f_EffectiveTimeEnd,
            bool f_IsCheckSaleDelay, int f_CheckSaleDelay, bool f_IsDayRepeat,
            int f_CheckTimeStartHH, int f_CheckTimeStartMM, int f_CheckTimeEndHH,
            int f_CheckTimeEndMM, int f_CheckAllowCount, int f_CheckSingleEquipmentCount,
            bool f_IsBespeak, int f_AdvanceBespeak,
            bool f_IsMaxSaleCount, int f_MaxSaleCount, int f_TotalSaleCount,
            bool f_IsDayMaxSaleCount, int f_MaxDaySaleCount, int f_CurrentSaleCount, DateTime f_CurrentSaleDate,
            bool f_IsUnionTicket, bool f_IsPrintUnionTicket, bool f_IsUnionAtuoAccounts,
            bool f_IsEffectiveSun, bool f_IsEffectiveMon, bool f_IsEffectiveTues,
            bool f_IsEffectiveWed, bool f_IsEffectiveThur, bool f_IsEffectiveFri,
            bool f_IsEffectiveSat,
            byte f_EditStateId, string f_EditUser, DateTime f_EditDate,
            string f_Remind, bool f_IsRealName, string f_InvalidDate,
            byte f_PhoneMaxCountType, int f_PhoneMaxCount,
            bool f_IsRefund,
            int f_RefundBeforeValidEndDay, int f_RefundBeforeValidEndDayTimeHH,
            int f_RefundBeforeValidEndDayTimeMM, byte f_RefundChargeType,
            int f_RefundCharge, string f_RefundInfo,
            string f_ValidDate,
            int f_EffectiveTimeStartDelay,
            int f_MinAge,
            int f_MaxAge,
            int f_CheckLastLimitedTime,
            int f_OrganMaxCount)
        
        {
            this.f_Id = f_Id;
            this.f_PrjPlayPolicyId = f_PrjPlayPolicyId;
            // Strings are stored as passed, so a null here stays null, unlike the DataRow
            // constructor, which turns null columns into string.Empty.
            this.f_Name = f_Name;
            this.f_CodeId = f_CodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_IsEffectiveTimeSaleDelay = f_IsEffectiveTimeSaleDelay;
            this.f_EffectiveTimeSaleDelay = f_EffectiveTimeSaleDelay;
            this.f_EffectiveTimeStart = f_EffectiveTimeStart;
            this.f_EffectiveTimeEnd = f_EffectiveTimeEnd;            
            this.f_IsCheckSaleDelay = f_IsCheckSaleDelay;
            this.f_CheckSaleDelay = f_CheckSaleDelay;
            this.f_IsDayRepeat = f_IsDayRepeat;
            this.f_CheckTimeStartHH = f_CheckTimeStartHH;
            this.f_CheckTimeStartMM = f_CheckTimeStartMM;
            this.f_CheckTimeEndHH = f_CheckTimeEndHH;
            this.f_CheckTimeEndMM = f_CheckTimeEndMM;
            this.f_CheckAllowCount = f_CheckAllowCount;
            this.f_CheckSingleEquipmentCount = f_CheckSingleEquipmentCount;
            this.f_IsBespeak = f_IsBespeak;
            this.f_AdvanceBespeak = f_AdvanceBespeak;
            this.f_IsMaxSaleCount = f_IsMaxSaleCount;
            this.f_MaxSaleCount = f_MaxSaleCount;
            this.f_TotalSaleCount = f_TotalSaleCount;
            this.f_IsDayMaxSaleCount = f_IsDayMaxSaleCount;
            this.f_MaxDaySaleCount = f_MaxDaySaleCount;
            this.f_CurrentSaleCount = f_CurrentSaleCount;
            this.f_CurrentSaleDate = f_CurrentSaleDate;
            this.f_IsUnionTicket = f_IsUnionTicket;
            this.f_IsPrintUnionTicket = f_IsPrintUnionTicket;
            this.f_IsUnionAtuoAccounts = f_IsUnionAtuoAccounts;
            this.f_IsEffectiveSun = f_IsEffectiveSun;
            this.f_IsEffectiveMon = f_IsEffectiveMon;
            this.f_IsEffectiveTues = f_IsEffectiveTues;
            this.f_IsEffectiveWed = f_IsEffectiveWed;
            this.f_IsEffectiveThur = f_IsEffectiveThur;
            this.f_IsEffectiveFri = f_IsEffectiveFri;
            this.f_IsEffectiveSat = f_IsEffectiveSat;
            this.f_EditStateId = f_EditStateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_Remind = f_Remind;
            this.f_IsRealName = f_IsRealName;
            this.f_InvalidDate = f_InvalidDate;
            this.f_PhoneMaxCountType = f_PhoneMaxCountType;
            this.f_PhoneMaxCount = f_PhoneMaxCount;
            this.f_IsRefund = f_IsRefund;
            this.f_RefundBeforeValidEndDay = f_RefundBeforeValidEndDay;
            this.f_RefundBeforeValidEndDayTimeHH = f_RefundBeforeValidEndDayTimeHH;
            this.f_RefundBeforeValidEndDayTimeMM = f_RefundBeforeValidEndDayTimeMM;
            this.f_RefundChargeType = f_RefundChargeType;
            this.f_RefundCharge = f_RefundCharge;
            this.f_RefundInfo = f_RefundInfo;
            this.f_ValidDate = f_ValidDate;
            this.f_EffectiveTimeStartDelay = f_EffectiveTimeStartDelay;
            this.f_MinAge = f_MinAge;
            this.f_MaxAge = f_MaxAge;
            this.f_CheckLastLimitedTime = f_CheckLastLimitedTime;
            this.f_OrganMaxCount = f_OrganMaxCount;
        }

        /// <summary>
        /// Reads each column by name; DataRow.IsNull throws ArgumentException if a column is
        /// missing from the table, so the row must carry every listed column even when its value is
        /// null.
        /// </summary>
        public Tb_PrjPlaySalePolicyExNoSeat(DataRow dr)
        {
            // Each non-null value is unboxed with a direct cast, so the column's runtime type must
            // match exactly: a long or decimal in an int column would throw InvalidCastException
            // rather than convert.
            this.f_Id = (dr.IsNull("F_Id")) ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayPolicyId = (dr.IsNull("F_PrjPlayPolicyId")) ? 0 : (int)dr["F_PrjPlayPolicyId"];
            this.f_Name = (dr.IsNull("F_Name")) ? string.Empty : (string)dr["F_Name"];
            this.f_CodeId = (dr.IsNull("F_CodeId")) ? 0 : (int)dr["F_CodeId"];
            this.f_PrjPlayId = (dr.IsNull("F_PrjPlayId")) ? 0 : (int)dr["F_PrjPlayId"];
            this.f_IsEffectiveTimeSaleDelay = (dr.IsNull("F_IsEffectiveTimeSaleDelay")) ? false : (bool)dr["F_IsEffectiveTimeSaleDelay"];
            this.f_EffectiveTimeSaleDelay = (dr.IsNull("F_EffectiveTimeSaleDelay")) ? 0 : (int)dr["F_EffectiveTimeSaleDelay"];
            // A null date becomes the time at which this line runs, so start and end from null
            // columns can differ by a few ticks and never carry a real stored value.
            this.f_EffectiveTimeStart = (dr.IsNull("F_EffectiveTimeStart")) ? DateTime.Now : (DateTime)dr["F_EffectiveTimeStart"];
            this.f_EffectiveTimeEnd = (dr.IsNull("F_EffectiveTimeEnd")) ? DateTime.Now : (DateTime)dr["F_EffectiveTimeEnd"];            
            this.f_IsCheckSaleDelay = (dr.IsNull("F_IsCheckSaleDelay")) ? false : (bool)dr["F_IsCheckSaleDelay"];
            this.f_CheckSaleDelay = (dr.IsNull("F_CheckSaleDelay")) ? 0 : (int)dr["F_CheckSaleDelay"];
            this.f_IsDayRepeat = (dr.IsNull("F_IsDayRepeat")) ? false : (bool)dr["F_IsDayRepeat"];
            // The fallback 0 differs from the field initializer of 8, which this constructor
            // overwrites; the same applies to the other three check-time columns.
            this.f_CheckTimeStartHH = (dr.IsNull("F_CheckTimeStartHH"))?0:(int)dr["F_CheckTimeStartHH"];
            this.f_CheckTimeStartMM = (dr.IsNull("F_CheckTimeStartMM"))?0:(int)dr["F_CheckTimeStartMM"];
            this.f_CheckTimeEndHH = (dr.IsNull("F_CheckTimeEndHH"))?0:(int)dr["F_CheckTimeEndHH"];
            this.f_CheckTimeEndMM = (dr.IsNull("F_CheckTimeEndMM"))?0:(int)dr["F_CheckTimeEndMM"];
            // Null maps to 0 here, while the initializer is 1.
            this.f_CheckAllowCount = (dr.IsNull("F_CheckAllowCount"))?0:(int)dr["F_CheckAllowCount"];
            this.f_CheckSingleEquipmentCount = (dr.IsNull("F_CheckSingleEquipmentCount"))?0:(int)dr["F_CheckSingleEquipmentCount"];
            this.f_IsBespeak = (dr.IsNull("F_IsBespeak"))?false:(bool)dr["F_IsBespeak"];
            this.f_AdvanceBespeak = (dr.IsNull("F_AdvanceBespeak"))?0:(int)dr["F_AdvanceBespeak"];
            this.f_IsMaxSaleCount = (dr.IsNull("F_IsMaxSaleCount"))?false:(bool)dr["F_IsMaxSaleCount"];
            this.f_MaxSaleCount = (dr.IsNull("F_MaxSaleCount"))?0:(int)dr["F_MaxSaleCount"];
            this.f_TotalSaleCount = (dr.IsNull("F_TotalSaleCount"))?0:(int)dr["F_TotalSaleCount"];
            this.f_IsDayMaxSaleCount = (dr.IsNull("F_IsDayMaxSaleCount"))?false:(bool)dr["F_IsDayMaxSaleCount"];
            this.f_MaxDaySaleCount = (dr.IsNull("F_MaxDaySaleCount"))?0:(int)dr["F_MaxDaySaleCount"];
            this.f_CurrentSaleCount = (dr.IsNull("F_CurrentSaleCount"))?0:(int)dr["F_CurrentSaleCount"];
            this.f_CurrentSaleDate = (dr.IsNull("F_CurrentSaleDate")) ? DateTime.Now : (DateTime)dr["F_CurrentSaleDate"];
            this.f_IsUnionTicket = (dr.IsNull("F_IsUnionTicket"))?false:(bool)dr["F_IsUnionTicket"];
            // Null maps to false, overriding the initializer true.
            this.f_IsPrintUnionTicket = (dr.IsNull("F_IsPrintUnionTicket"))? false : (bool)dr["F_IsPrintUnionTicket"];
            this.f_IsUnionAtuoAccounts = (dr.IsNull("F_IsUnionAtuoAccounts"))?false:(bool)dr["F_IsUnionAtuoAccounts"];
            // Null weekday columns all become false, unlike the true initializers, so a row with
            // nulls yields a policy with no weekday flag set.
            this.f_IsEffectiveSun = (dr.IsNull("F_IsEffectiveSun"))?false:(bool)dr["F_IsEffectiveSun"];
            this.f_IsEffectiveMon = (dr.IsNull("F_IsEffectiveMon"))?false:(bool)dr["F_IsEffectiveMon"];
            this.f_IsEffectiveTues = (dr.IsNull("F_IsEffectiveTues"))?false:(bool)dr["F_IsEffectiveTues"];
            this.f_IsEffectiveWed = (dr.IsNull("F_IsEffectiveWed"))?false:(bool)dr["F_IsEffectiveWed"];
            this.f_IsEffectiveThur = (dr.IsNull("F_IsEffectiveThur"))?false:(bool)dr["F_IsEffectiveThur"];
            this.f_IsEffectiveFri = (dr.IsNull("F_IsEffectiveFri"))?false:(bool)dr["F_IsEffectiveFri"];
            this.f_IsEffectiveSat = (dr.IsNull("F_IsEffectiveSat"))?false:(bool)dr["F_IsEffectiveSat"];
            // Convert.ToByte(0) produces the byte 0 so both branches of the conditional have type
            // byte; the cast on the other branch still requires a byte column.
            this.f_EditStateId = (dr.IsNull("F_EditStateId"))?Convert.ToByte(0):(byte)dr["F_EditStateId"];
            this.f_EditUser = (dr.IsNull("F_EditUser"))?string.Empty:(string)dr["F_EditUser"];
            this.f_EditDate = (dr.IsNull("F_EditDate"))? DateTime.Now :(DateTime)dr["F_EditDate"];
            this.f_Remind = (dr.IsNull("F_Remind"))?string.Empty:(string)dr["F_Remind"];
            this.f_IsRealName = (dr.IsNull("F_IsRealName"))?false:(bool)dr["F_IsRealName"];
            // A null becomes string.Empty, so this constructor never leaves a string field null.
            this.f_InvalidDate = (dr.IsNull("F_InvalidDate"))?string.Empty:(string)dr["F_InvalidDate"];
            this.f_PhoneMaxCountType = (dr.IsNull("F_PhoneMaxCountType"))?Convert.ToByte(0):(byte)dr["F_PhoneMaxCountType"];
            this.f_PhoneMaxCount = (dr.IsNull("F_PhoneMaxCount"))?0:(int)dr["F_PhoneMaxCount"];
            this.f_IsRefund = (dr.IsNull("F_IsRefund")) ? false : (bool)dr["F_IsRefund"];
            this.f_RefundBeforeValidEndDay = (dr.IsNull("F_RefundBeforeValidEndDay")) ? 0 : (int)dr["F_RefundBeforeValidEndDay"];
            this.f_RefundBeforeValidEndDayTimeHH = (dr.IsNull("F_RefundBeforeValidEndDayTimeHH")) ? 0 : (int)dr["F_RefundBeforeValidEndDayTimeHH"];
            this.f_RefundBeforeValidEndDayTimeMM = (dr.IsNull("F_RefundBeforeValidEndDayTimeMM")) ? 0 : (int)dr["F_RefundBeforeValidEndDayTimeMM"];
            // Same byte handling as EditStateId: the column must hold a byte value.
            this.f_RefundChargeType = (dr.IsNull("F_RefundChargeType")) ? Convert.ToByte(0) : (byte)dr["F_RefundChargeType"];
            this.f_RefundCharge = (dr.IsNull("F_RefundCharge")) ? 0 : (int)dr["F_RefundCharge"];
            this.f_RefundInfo = (dr.IsNull("F_RefundInfo")) ? string.Empty : (string)dr["F_RefundInfo"];
            this.f_ValidDate = (dr.IsNull("F_ValidDate")) ? string.Empty : (string)dr["F_ValidDate"];
            this.f_EffectiveTimeStartDelay = (dr.IsNull("F_EffectiveTimeStartDelay")) ? 0 : (int)dr["F_EffectiveTimeStartDelay"];
            this.f_MinAge = (dr.IsNull("F_MinAge")) ? 0 : (int)dr["F_MinAge"];
            this.f_MaxAge = (dr.IsNull("F_MaxAge")) ? 0 : (int)dr["F_MaxAge"];
            this.f_CheckLastLimitedTime = (dr.IsNull("F_CheckLastLimitedTime")) ? 0 : (int)dr["F_CheckLastLimitedTime"];
            // The last column read; SaveListState has no column and keeps 0.
            this.f_OrganMaxCount = (dr.IsNull("F_OrganMaxCount")) ? 0 : (int)dr["F_OrganMaxCount"];
        }

        /// <summary>
        /// Getter only; see the field comment for how a value is set.
        /// </summary>
        public int F_Id
		{
			get{ return f_Id; }
		}
		/// <summary>
		/// This and the remaining F_ properties store and return their backing field with no
		/// checks, so negative counts, hours outside 0–23 or an end before a start are all
		/// accepted.
		/// </summary>
		public int F_PrjPlayPolicyId
		{
			set{ f_PrjPlayPolicyId = value; }
			get{ return f_PrjPlayPolicyId; }
		}
		public string F_Name
		{
			set{ f_Name = value; }
			get{ return f_Name; }
		}
		public int F_CodeId
		{
			set{ f_CodeId = value; }
			get{ return f_CodeId; }
		}
		public int F_PrjPlayId
		{
			set{ f_PrjPlayId = value; }
			get{ return f_PrjPlayId; }
		}
		public bool F_IsEffectiveTimeSaleDelay
		{
			set{ f_IsEffectiveTimeSaleDelay = value; }
			get{ return f_IsEffectiveTimeSaleDelay; }
		}
		public int F_EffectiveTimeSaleDelay
		{
			set{ f_EffectiveTimeSaleDelay = value; }
			get{ return f_EffectiveTimeSaleDelay; }
		}
		public DateTime F_EffectiveTimeStart
		{
			set{ f_EffectiveTimeStart = value; }
			get{ return f_EffectiveTimeStart; }
		}
		public DateTime F_EffectiveTimeEnd
		{
			set{ f_EffectiveTimeEnd = value; }
			get{ return f_EffectiveTimeEnd; }
		}
		public bool F_IsCheckSaleDelay
		{
			set{ f_IsCheckSaleDelay = value; }
			get{ return f_IsCheckSaleDelay; }
		}
		public int F_CheckSaleDelay
		{
			set{ f_CheckSaleDelay = value; }
			get{ return f_CheckSaleDelay; }
		}
		public bool F_IsDayRepeat
		{
			set{ f_IsDayRepeat = value; }
			get{ return f_IsDayRepeat; }
		}
		/// <summary>
		/// No property keeps the start hour and minute pair before the end pair; comparing them is
		/// left to callers.
		/// </summary>
		public int F_CheckTimeStartHH
		{
			set{ f_CheckTimeStartHH = value; }
			get{ return f_CheckTimeStartHH; }
		}
		public int F_CheckTimeStartMM
		{
			set{ f_CheckTimeStartMM = value; }
			get{ return f_CheckTimeStartMM; }
		}
		public int F_CheckTimeEndHH
		{
			set{ f_CheckTimeEndHH = value; }
			get{ return f_CheckTimeEndHH; }
		}
		public int F_CheckTimeEndMM
		{
			set{ f_CheckTimeEndMM = value; }
			get{ return f_CheckTimeEndMM; }
		}
		public int F_CheckAllowCount
		{
			set{ f_CheckAllowCount = value; }
			get{ return f_CheckAllowCount; }
		}
		public int F_CheckSingleEquipmentCount
		{
			set{ f_CheckSingleEquipmentCount = value; }
			get{ return f_CheckSingleEquipmentCount; }
		}
		public bool F_IsBespeak
		{
			set{ f_IsBespeak = value; }
			get{ return f_IsBespeak; }
		}
		public int F_AdvanceBespeak
		{
			set{ f_AdvanceBespeak = value; }
			get{ return f_AdvanceBespeak; }
		}
		public bool F_IsMaxSaleCount
		{
			set{ f_IsMaxSaleCount = value; }
			get{ return f_IsMaxSaleCount; }
		}
		public int F_MaxSaleCount
		{
			set{ f_MaxSaleCount = value; }
			get{ return f_MaxSaleCount; }
		}
		public int F_TotalSaleCount
		{
			set{ f_TotalSaleCount = value; }
			get{ return f_TotalSaleCount; }
		}
		public bool F_IsDayMaxSaleCount
		{
			set{ f_IsDayMaxSaleCount = value; }
			get{ return f_IsDayMaxSaleCount; }
		}
		public int F_MaxDaySaleCount
		{
			set{ f_MaxDaySaleCount = value; }
			get{ return f_MaxDaySaleCount; }
		}
		/// <summary>
		/// A plain settable value; whoever records a sale must update it and CurrentSaleDate
		/// together, as this class does not tie them.
		/// </summary>
		public int F_CurrentSaleCount
		{
			set{ f_CurrentSaleCount = value; }
			get{ return f_CurrentSaleCount; }
		}
		public DateTime F_CurrentSaleDate
		{
			set{ f_CurrentSaleDate = value; }
			get{ return f_CurrentSaleDate; }
		}
		public bool F_IsUnionTicket
		{
			set{ f_IsUnionTicket = value; }
			get{ return f_IsUnionTicket; }
		}
		public bool F_IsPrintUnionTicket
		{
			set{ f_IsPrintUnionTicket = value; }
			get{ return f_IsPrintUnionTicket; }
		}
		public bool F_IsUnionAtuoAccounts
		{
			set{ f_IsUnionAtuoAccounts = value; }
			get{ return f_IsUnionAtuoAccounts; }
		}
		/// <summary>
		/// Each weekday property only stores its flag; there is no combined day mask or lookup by
		/// DayOfWeek here.
		/// </summary>
		public bool F_IsEffectiveSun
		{
			set{ f_IsEffectiveSun = value; }
			get{ return f_IsEffectiveSun; }
		}
		public bool F_IsEffectiveMon
		{
			set{ f_IsEffectiveMon = value; }
			get{ return f_IsEffectiveMon; }
		}
		public bool F_IsEffectiveTues
		{
			set{ f_IsEffectiveTues = value; }
			get{ return f_IsEffectiveTues; }
		}
		public bool F_IsEffectiveWed
		{
			set{ f_IsEffectiveWed = value; }
			get{ return f_IsEffectiveWed; }
		}
		public bool F_IsEffectiveThur
		{
			set{ f_IsEffectiveThur = value; }
			get{ return f_IsEffectiveThur; }
		}
		public bool F_IsEffectiveFri
		{
			set{ f_IsEffectiveFri = value; }
			get{ return f_IsEffectiveFri; }
		}
		public bool F_IsEffectiveSat
		{
			set{ f_IsEffectiveSat = value; }
			get{ return f_IsEffectiveSat; }
		}
		public byte F_EditStateId
		{
			set{ f_EditStateId = value; }
			get{ return f_EditStateId; }
		}
		public string F_EditUser
		{
			set{ f_EditUser = value; }
			get{ return f_EditUser; }
		}
		public DateTime F_EditDate
		{
			set{ f_EditDate = value; }
			get{ return f_EditDate; }
		}
		public string F_Remind
		{
			set{ f_Remind = value; }
			get{ return f_Remind; }
		}
		public bool F_IsRealName
		{
			set{ f_IsRealName = value; }
			get{ return f_IsRealName; }
		}
		/// <summary>
		/// Returned exactly as stored, with no parsing.
		/// </summary>
		public string F_InvalidDate
		{
			set{ f_InvalidDate = value; }
			get{ return f_InvalidDate; }
		}
		public byte F_PhoneMaxCountType
		{
			set{ f_PhoneMaxCountType = value; }
			get{ return f_PhoneMaxCountType; }
		}
		public int F_PhoneMaxCount
		{
			set{ f_PhoneMaxCount = value; }
			get{ return f_PhoneMaxCount; }
		}
        public bool F_IsRefund
        {
            set { f_IsRefund = value; }
            get { return f_IsRefund; }
        }
		public int F_RefundBeforeValidEndDay
		{
			set{ f_RefundBeforeValidEndDay = value; }
			get{ return f_RefundBeforeValidEndDay; }
		}
		public int F_RefundBeforeValidEndDayTimeHH
		{
			set{ f_RefundBeforeValidEndDayTimeHH = value; }
			get{ return f_RefundBeforeValidEndDayTimeHH; }
		}
		public int F_RefundBeforeValidEndDayTimeMM
		{
			set{ f_RefundBeforeValidEndDayTimeMM = value; }
			get{ return f_RefundBeforeValidEndDayTimeMM; }
		}
		/// <summary>
		/// Any byte is accepted; the meaning of each charge type value is not set in this class.
		/// </summary>
		public byte F_RefundChargeType
		{
			set{ f_RefundChargeType = value; }
			get{ return f_RefundChargeType; }
		}
		public int F_RefundCharge
		{
			set{ f_RefundCharge = value; }
			get{ return f_RefundCharge; }
		}
		public string F_RefundInfo
		{
			set{ f_RefundInfo = value; }
			get{ return f_RefundInfo; }
		}
		/// <summary>
		/// Returned exactly as stored, with no parsing.
		/// </summary>
		public string F_ValidDate
		{
			set{ f_ValidDate = value; }
			get{ return f_ValidDate; }
		}

        public int F_EffectiveTimeStartDelay
        {
            set { f_EffectiveTimeStartDelay = value; }
            get { return f_EffectiveTimeStartDelay; }
        }
        public int F_MinAge
        {
            set { f_MinAge = value; }
            get { return f_MinAge; }
        }
        public int F_MaxAge
        {
            set { f_MaxAge = value; }
            get { return f_MaxAge; }
        }

        public int F_CheckLastLimitedTime
        {
            set { f_CheckLastLimitedTime = value; }
            get { return f_CheckLastLimitedTime; }
        }

        /// <summary>
        /// Like the age limits above, a plain integer with default 0 that no member interprets.
        /// </summary>
        public int F_OrganMaxCount
        {
            set { f_OrganMaxCount = value; }
            get { return f_OrganMaxCount; }
        }

		/// <summary>
		/// 保存状态
		/// </summary>
		public byte SaveListState 
		{
			// Set and read only through this property; constructors never touch it.
			set{ saveListState = value; }
			get{ return saveListState; }
		}
		#endregion Model
	}
}
