/*
 * Holds one flat set of sale-policy values: names, code ids, counts, dates, discounts, print
 * settings, order-count limits, daily sale hours and minutes, weekday flags and references to a
 * parent policy and its licence user and price list, plus an attached item list. It is built
 * empty, as a copy, by merging a Tb_PrjPlaySalePolicy with a Tb_PrjPlaySalePolicyLic, from 48
 * positional values, or from a DataRow with defaults for nulls. The item list and SaveListState
 * are kept only in memory and none of the constructors fill them. Identity, hashing and ToString
 * rest on F_Id alone, which here has a public setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;

namespace PrjPlay.Model{
    [Serializable]
    public class Tb_PrjPlaySalePolicyApiTwolevel:IEquatable<Tb_PrjPlaySalePolicyApiTwolevel>
    {
        public Tb_PrjPlaySalePolicyApiTwolevel(){}
        /// <summary>
        /// Copies each of the 48 persisted fields through the source's properties. The item list is
        /// not copied: the new object keeps the fresh empty list from its field initializer, and
        /// SaveListState starts at 0. Strings are shared by reference, which is harmless since
        /// strings are immutable.
        /// </summary>
        public Tb_PrjPlaySalePolicyApiTwolevel(Tb_PrjPlaySalePolicyApiTwolevel mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_CodeId = mMode.F_CodeId;
            this.f_CodeIdApi = mMode.F_CodeIdApi;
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
            f_InvalidDate = mMode.F_InvalidDate;
            f_ValidDate = mMode.F_ValidDate;
            f_SaleDiscount = mMode.F_SaleDiscount;
            f_OtherCode = mMode.F_OtherCode;
            f_PayApiId = mMode.F_PayApiId;
            f_PApiUser = mMode.F_PApiUser;
            f_PSalePolicyId = mMode.F_PSalePolicyId;
            f_PLicPriceIdList = mMode.F_PLicPriceIdList;
        }
        /// <summary>
        /// Builds a record from a parent policy and a licence object, both of which must be
        /// non-null. f_Id and f_CodeIdApi are not assigned and stay 0. The parent's own F_Id goes
        /// into f_PSalePolicyId, and the licence's F_User and F_PriceIdList go into f_PApiUser and
        /// f_PLicPriceIdList. For example, a parent with F_Id 12 yields F_Id 0 and F_PSalePolicyId
        /// 12. Every other field is read from the parent's same-named property.
        /// </summary>
        public Tb_PrjPlaySalePolicyApiTwolevel(Tb_PrjPlaySalePolicy mMode, Tb_PrjPlaySalePolicyLic userPolicyLic)
        {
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
            f_InvalidDate = mMode.F_InvalidDate;
            f_ValidDate = mMode.F_ValidDate;
            f_SaleDiscount = mMode.F_SaleDiscount;
            f_OtherCode = mMode.F_OtherCode;
            f_PayApiId = mMode.F_PayApiId;
            f_PApiUser = userPolicyLic.F_User;
            f_PSalePolicyId = mMode.F_Id;
            f_PLicPriceIdList = userPolicyLic.F_PriceIdList;

        }

        /// <summary>
        /// Arguments map one to one onto fields in declaration order. Many neighbours share a type,
        /// so swapping for example f_SaleStartHH and f_SaleStartMM, or two adjacent bool weekday
        /// flags, still compiles and silently stores wrong values. Null strings are stored as
        /// given, unlike the DataRow constructor, which replaces them with string.Empty.
        /// </summary>
        public Tb_PrjPlaySalePolicyApiTwolevel(int f_Id,string f_Name,int f_CodeId,int f_CodeIdApi,int f_PrjPlayId,int f_Count,DateTime f_StartDate,DateTime f_EndDate,string f_FaceMark,bool f_IsMix,byte f_PrintMarkId,decimal f_Discount,int f_FreeCount,byte f_SaleTypeId,byte f_StateId,byte f_EditStateId,string f_EditUser,DateTime f_EditDate,int f_PrjPlayFaceId,bool f_IsUnionTicket,bool f_IsSplitPrintUnionTicket,bool f_IsOrderCountLimit,int f_OrderMinCount,int f_OrderMaxCount,int f_OldId,int f_OrderId,string f_NameEx,byte f_PrintTypeId,byte f_PrintRFIDTypeId,int f_SaleStartHH,int f_SaleStartMM,int f_SaleEndHH,int f_SaleEndMM,bool f_IsEffectiveSun,bool f_IsEffectiveMon,bool f_IsEffectiveTues,bool f_IsEffectiveWed,bool f_IsEffectiveThur,bool f_IsEffectiveFri,bool f_IsEffectiveSat,string f_InvalidDate,string f_ValidDate,decimal f_SaleDiscount,string f_OtherCode,int f_PayApiId,string f_PApiUser,int f_PSalePolicyId,string f_PLicPriceIdList){
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_CodeId = f_CodeId;
            this.f_CodeIdApi = f_CodeIdApi;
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
            this.f_PApiUser = f_PApiUser;
            this.f_PSalePolicyId = f_PSalePolicyId;
            this.f_PLicPriceIdList = f_PLicPriceIdList;
        }
        /// <summary>
        /// Every column is unboxed with a direct cast, so the database type must match exactly. Int
        /// fields need an int column, byte fields a byte, decimals a decimal, bools a bool and
        /// dates a DateTime. A mismatch throws InvalidCastException, and a column absent from the
        /// row's table makes IsNull throw ArgumentException. Nulls become 0, false, string.Empty
        /// or, for the three dates, the clock time at construction.
        /// </summary>
        public Tb_PrjPlaySalePolicyApiTwolevel(DataRow dr)
        {
            f_Id= dr.IsNull("F_Id")?0:(int)dr["F_Id"];
            f_Name= dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
            f_CodeId= dr.IsNull("F_CodeId")?0:(int)dr["F_CodeId"];
            f_CodeIdApi = dr.IsNull("F_CodeIdApi") ? 0 : (int)dr["F_CodeIdApi"];
            f_PrjPlayId= dr.IsNull("F_PrjPlayId")?0:(int)dr["F_PrjPlayId"];
            f_Count= dr.IsNull("F_Count")?0:(int)dr["F_Count"];
            // Each DateTime.Now is read separately, so when both dates are null F_StartDate and
            // F_EndDate can differ by a few ticks.
            f_StartDate= dr.IsNull("F_StartDate")?DateTime.Now:(DateTime)dr["F_StartDate"];
            f_EndDate= dr.IsNull("F_EndDate")?DateTime.Now:(DateTime)dr["F_EndDate"];
            f_FaceMark= dr.IsNull("F_FaceMark")?string.Empty:(string)dr["F_FaceMark"];
            f_IsMix= dr.IsNull("F_IsMix")?false:(bool)dr["F_IsMix"];
            f_PrintMarkId= dr.IsNull("F_PrintMarkId")?Convert.ToByte(0):(byte)dr["F_PrintMarkId"];
            // The literal 0 and the decimal cast give the conditional the type decimal, so a null
            // discount becomes 0m.
            f_Discount= dr.IsNull("F_Discount")?0:(decimal)dr["F_Discount"];
            f_FreeCount= dr.IsNull("F_FreeCount")?0:(int)dr["F_FreeCount"];
            f_SaleTypeId= dr.IsNull("F_SaleTypeId")?Convert.ToByte(0):(byte)dr["F_SaleTypeId"];
            f_StateId= dr.IsNull("F_StateId")?Convert.ToByte(0):(byte)dr["F_StateId"];
            f_EditStateId= dr.IsNull("F_EditStateId")?Convert.ToByte(0):(byte)dr["F_EditStateId"];
            f_EditUser= dr.IsNull("F_EditUser")?string.Empty:(string)dr["F_EditUser"];
            f_EditDate= dr.IsNull("F_EditDate")?DateTime.Now:(DateTime)dr["F_EditDate"];
            f_PrjPlayFaceId= dr.IsNull("F_PrjPlayFaceId")?0:(int)dr["F_PrjPlayFaceId"];
            f_IsUnionTicket= dr.IsNull("F_IsUnionTicket")?false:(bool)dr["F_IsUnionTicket"];
            f_IsSplitPrintUnionTicket= dr.IsNull("F_IsSplitPrintUnionTicket")?false:(bool)dr["F_IsSplitPrintUnionTicket"];
            f_IsOrderCountLimit= dr.IsNull("F_IsOrderCountLimit")?false:(bool)dr["F_IsOrderCountLimit"];
            f_OrderMinCount= dr.IsNull("F_OrderMinCount")?0:(int)dr["F_OrderMinCount"];
            f_OrderMaxCount= dr.IsNull("F_OrderMaxCount")?0:(int)dr["F_OrderMaxCount"];
            f_OldId= dr.IsNull("F_OldId")?0:(int)dr["F_OldId"];
            f_OrderId= dr.IsNull("F_OrderId")?0:(int)dr["F_OrderId"];
            f_NameEx= dr.IsNull("F_NameEx")?string.Empty:(string)dr["F_NameEx"];
            f_PrintTypeId= dr.IsNull("F_PrintTypeId")?Convert.ToByte(0):(byte)dr["F_PrintTypeId"];
            f_PrintRFIDTypeId= dr.IsNull("F_PrintRFIDTypeId")?Convert.ToByte(0):(byte)dr["F_PrintRFIDTypeId"];
            f_SaleStartHH= dr.IsNull("F_SaleStartHH")?0:(int)dr["F_SaleStartHH"];
            f_SaleStartMM= dr.IsNull("F_SaleStartMM")?0:(int)dr["F_SaleStartMM"];
            f_SaleEndHH= dr.IsNull("F_SaleEndHH")?0:(int)dr["F_SaleEndHH"];
            f_SaleEndMM= dr.IsNull("F_SaleEndMM")?0:(int)dr["F_SaleEndMM"];
            f_IsEffectiveSun= dr.IsNull("F_IsEffectiveSun")?false:(bool)dr["F_IsEffectiveSun"];
            f_IsEffectiveMon= dr.IsNull("F_IsEffectiveMon")?false:(bool)dr["F_IsEffectiveMon"];
            f_IsEffectiveTues= dr.IsNull("F_IsEffectiveTues")?false:(bool)dr["F_IsEffectiveTues"];
            f_IsEffectiveWed= dr.IsNull("F_IsEffectiveWed")?false:(bool)dr["F_IsEffectiveWed"];
            f_IsEffectiveThur= dr.IsNull("F_IsEffectiveThur")?false:(bool)dr["F_IsEffectiveThur"];
            f_IsEffectiveFri= dr.IsNull("F_IsEffectiveFri")?false:(bool)dr["F_IsEffectiveFri"];
            f_IsEffectiveSat = dr.IsNull("F_IsEffectiveSat") ? false : (bool)dr["F_IsEffectiveSat"];
            // Both values are kept as raw text and are not parsed or checked as dates here.
            f_InvalidDate = dr.IsNull("F_InvalidDate") ? string.Empty : (string)dr["F_InvalidDate"];
            f_ValidDate = dr.IsNull("F_ValidDate") ? string.Empty : (string)dr["F_ValidDate"];
            f_SaleDiscount = dr.IsNull("F_SaleDiscount") ? 0 : (decimal)dr["F_SaleDiscount"];
            f_OtherCode = dr.IsNull("F_OtherCode") ? string.Empty : (string)dr["F_OtherCode"];
            f_PayApiId = dr.IsNull("F_PayApiId") ? 0 : (int)dr["F_PayApiId"];
            f_PApiUser = dr.IsNull("F_PApiUser") ? string.Empty : (string)dr["F_PApiUser"];
            f_PSalePolicyId = dr.IsNull("F_PSalePolicyId") ? 0 : (int)dr["F_PSalePolicyId"];
            f_PLicPriceIdList = dr.IsNull("F_PLicPriceIdList") ? string.Empty : (string)dr["F_PLicPriceIdList"];

        }
         

        
        /// <summary>
        /// Unlike the other identity-bearing members, this one is settable. Changing it while the
        /// object sits in a hash-based collection moves its hash code and breaks later lookups.
        /// </summary>
        private int f_Id;
        public int F_Id
        {
            get{return f_Id;}
            set{f_Id=value;}
        }

        private string f_Name = string.Empty;
        public string F_Name
        {
            get{return f_Name;}
            set{f_Name=value;}
        }

        private int f_CodeId;
        public int F_CodeId
        {
            get{return f_CodeId;}
            set{f_CodeId=value;}
        }

        /// <summary>
        /// The copy, positional and DataRow constructors fill this value, but the
        /// policy-and-licence constructor leaves it 0.
        /// </summary>
        private int f_CodeIdApi;
        public int F_CodeIdApi
        {
            get { return f_CodeIdApi; }
            set { f_CodeIdApi = value; }
        }

        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            get{return f_PrjPlayId;}
            set{f_PrjPlayId=value;}
        }

        private int f_Count;
        public int F_Count
        {
            get{return f_Count;}
            set{f_Count=value;}
        }

        /// <summary>
        /// The initializer runs per instance, so an object built with the empty constructor has
        /// start and end dates near its creation moment rather than DateTime.MinValue.
        /// </summary>
        private DateTime f_StartDate = DateTime.Now;
        public DateTime F_StartDate
        {
            get{return f_StartDate;}
            set{f_StartDate=value;}
        }

        private DateTime f_EndDate = DateTime.Now;
        public DateTime F_EndDate
        {
            get{return f_EndDate;}
            set{f_EndDate=value;}
        }

        private string f_FaceMark = string.Empty;
        public string F_FaceMark
        {
            get{return f_FaceMark;}
            set{f_FaceMark=value;}
        }

        private bool f_IsMix;
        public bool F_IsMix
        {
            get{return f_IsMix;}
            set{f_IsMix=value;}
        }

        private byte f_PrintMarkId;
        public byte F_PrintMarkId
        {
            get{return f_PrintMarkId;}
            set{f_PrintMarkId=value;}
        }

        private decimal f_Discount;
        public decimal F_Discount
        {
            get{return f_Discount;}
            set{f_Discount=value;}
        }

        private int f_FreeCount;
        public int F_FreeCount
        {
            get{return f_FreeCount;}
            set{f_FreeCount=value;}
        }

        private byte f_SaleTypeId;
        public byte F_SaleTypeId
        {
            get{return f_SaleTypeId;}
            set{f_SaleTypeId=value;}
        }

        private byte f_StateId;
        public byte F_StateId
        {
            get{return f_StateId;}
            set{f_StateId=value;}
        }

        private byte f_EditStateId;
        public byte F_EditStateId
        {
            get{return f_EditStateId;}
            set{f_EditStateId=value;}
        }

        private string f_EditUser = string.Empty;
        public string F_EditUser
        {
            get{return f_EditUser;}
            set{f_EditUser=value;}
        }

        private DateTime f_EditDate = DateTime.Now;
        public DateTime F_EditDate
        {
            get{return f_EditDate;}
            set{f_EditDate=value;}
        }

        private int f_PrjPlayFaceId;
        public int F_PrjPlayFaceId
        {
            get{return f_PrjPlayFaceId;}
            set{f_PrjPlayFaceId=value;}
        }

        private bool f_IsUnionTicket;
        public bool F_IsUnionTicket
        {
            get{return f_IsUnionTicket;}
            set{f_IsUnionTicket=value;}
        }
        private bool f_IsSplitPrintUnionTicket;
        public bool F_IsSplitPrintUnionTicket
        {
            get{return f_IsSplitPrintUnionTicket;}
            set{f_IsSplitPrintUnionTicket=value;}
        }

        private bool f_IsOrderCountLimit;
        public bool F_IsOrderCountLimit
        {
            get{return f_IsOrderCountLimit;}
            set{f_IsOrderCountLimit=value;}
        }

        /// <summary>
        /// Minimum and maximum are stored as given. No relation to F_OrderMaxCount or
        /// F_IsOrderCountLimit is enforced in this class.
        /// </summary>
        private int f_OrderMinCount;
        public int F_OrderMinCount
        {
            get{return f_OrderMinCount;}
            set{f_OrderMinCount=value;}
        }

        private int f_OrderMaxCount;
        public int F_OrderMaxCount
        {
            get{return f_OrderMaxCount;}
            set{f_OrderMaxCount=value;}
        }

        private int f_OldId;
        public int F_OldId
        {
            get{return f_OldId;}
            set{f_OldId=value;}
        }

        private int f_OrderId;
        public int F_OrderId
        {
            get{return f_OrderId;}
            set{f_OrderId=value;}
        }

        private string f_NameEx = string.Empty;
        public string F_NameEx
        {
            get{return f_NameEx;}
            set{f_NameEx=value;}
        }

        private byte f_PrintTypeId;
        public byte F_PrintTypeId
        {
            get{return f_PrintTypeId;}
            set{f_PrintTypeId=value;}
        }

        private byte f_PrintRFIDTypeId;
        public byte F_PrintRFIDTypeId
        {
            get{return f_PrintRFIDTypeId;}
            set{f_PrintRFIDTypeId=value;}
        }

        /// <summary>
        /// The daily sale time is split into separate hour and minute ints with no range checks.
        /// All-null DataRow columns give 0 and 0 for both start and end.
        /// </summary>
        private int f_SaleStartHH;
        public int F_SaleStartHH
        {
            get{return f_SaleStartHH;}
            set{f_SaleStartHH=value;}
        }

        private int f_SaleStartMM;
        public int F_SaleStartMM
        {
            get{return f_SaleStartMM;}
            set{f_SaleStartMM=value;}
        }

        private int f_SaleEndHH;
        public int F_SaleEndHH
        {
            get{return f_SaleEndHH;}
            set{f_SaleEndHH=value;}
        }

        private int f_SaleEndMM;
        public int F_SaleEndMM
        {
            get{return f_SaleEndMM;}
            set{f_SaleEndMM=value;}
        }

        /// <summary>
        /// Each of the seven weekday flags defaults to false, both for a null DataRow column and
        /// for the empty constructor.
        /// </summary>
        private bool f_IsEffectiveSun;
        public bool F_IsEffectiveSun
        {
            get{return f_IsEffectiveSun;}
            set{f_IsEffectiveSun=value;}
        }

        private bool f_IsEffectiveMon;
        public bool F_IsEffectiveMon
        {
            get{return f_IsEffectiveMon;}
            set{f_IsEffectiveMon=value;}
        }

        private bool f_IsEffectiveTues;
        public bool F_IsEffectiveTues
        {
            get{return f_IsEffectiveTues;}
            set{f_IsEffectiveTues=value;}
        }

        private bool f_IsEffectiveWed;
        public bool F_IsEffectiveWed
        {
            get{return f_IsEffectiveWed;}
            set{f_IsEffectiveWed=value;}
        }

        private bool f_IsEffectiveThur;
        public bool F_IsEffectiveThur
        {
            get{return f_IsEffectiveThur;}
            set{f_IsEffectiveThur=value;}
        }

        private bool f_IsEffectiveFri;
        public bool F_IsEffectiveFri
        {
            get{return f_IsEffectiveFri;}
            set{f_IsEffectiveFri=value;}
        }

        private bool f_IsEffectiveSat;
        public bool F_IsEffectiveSat
        {
            get{return f_IsEffectiveSat;}
            set{f_IsEffectiveSat=value;}
        }

        private string f_InvalidDate = string.Empty;
        public string F_InvalidDate
        {
            get { return f_InvalidDate; }
            set { f_InvalidDate = value; }
        }

        private string f_ValidDate = string.Empty;
        public string F_ValidDate
        {
            get { return f_ValidDate; }
            set { f_ValidDate = value; }
        }
        private decimal f_SaleDiscount;
        public decimal F_SaleDiscount
        {
            get { return f_SaleDiscount; }
            set { f_SaleDiscount = value; }
        }
        private string f_OtherCode = string.Empty;
        public string F_OtherCode
        {
            get { return f_OtherCode; }
            set { f_OtherCode = value; }
        }
        private int f_PayApiId;
        public int F_PayApiId
        {
            get { return f_PayApiId; }
            set { f_PayApiId = value; }
        }
        /// <summary>
        /// The policy-and-licence constructor fills this from the licence's F_User; the other
        /// constructors take it from their own source.
        /// </summary>
        private string f_PApiUser = string.Empty;
        public string F_PApiUser
        {
            get { return f_PApiUser; }
            set { f_PApiUser = value; }
        }
        /// <summary>
        /// The policy-and-licence constructor fills this from the parent policy's F_Id. Its DataRow
        /// and positional forms simply store the value supplied.
        /// </summary>
        private int f_PSalePolicyId;
        public int F_PSalePolicyId
        {
            get { return f_PSalePolicyId; }
            set { f_PSalePolicyId = value; }
        }
        /// <summary>
        /// Kept as one string, filled from the licence's F_PriceIdList by the two-argument
        /// constructor, and not split or parsed here.
        /// </summary>
        private string f_PLicPriceIdList = string.Empty;
        public string F_PLicPriceIdList
        {
            get { return f_PLicPriceIdList; }
            set { f_PLicPriceIdList = value; }
        }
        /// <summary>
        /// Every instance starts with its own empty list, and no constructor adds to it. The setter
        /// replaces the reference, so assigning null makes the getter return null.
        /// </summary>
        private List<Tb_PrjPlaySalePolicyItemApiTwolevel> policyItemList = new List<Tb_PrjPlaySalePolicyItemApiTwolevel>();
        public List<Tb_PrjPlaySalePolicyItemApiTwolevel> PolicyItemApiTwolevelList
        {
            get { return policyItemList; }
            set { policyItemList = value; }
        }

        /// <summary>
        /// Not read from a DataRow or copied by any constructor; every new instance starts at 0
        /// until a caller sets it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
         
        
        /// <summary>
        /// Shows only the id, e.g. "id:0" for an object from the policy-and-licence constructor,
        /// since that constructor leaves F_Id unset.
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", this.F_Id);
        }

        /// <summary>
        /// Compares ids only, so two objects with F_Id 5 but different names or item lists are
        /// equal. Object.Equals is not overridden, so non-generic calls compare references.
        /// </summary>
        public bool Equals(Tb_PrjPlaySalePolicyApiTwolevel other)
        {
            bool flag = false;

            if (this.F_Id == other.F_Id)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Hashes the same single value Equals compares, keeping equal objects in the same hash
        /// bucket while F_Id is unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
    }
}
