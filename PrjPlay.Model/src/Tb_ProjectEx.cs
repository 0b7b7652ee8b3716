/*
 * Holds one project record as a serializable set of private fields, each exposed through a
 * property. It can be filled four ways: left empty, copied field by field from another instance,
 * given long positional argument lists, or read from a DataRow whose column names match the
 * property names. Every field starts at a default (0, false, string.Empty or the current time), so
 * any value a constructor does not supply stays at that default. F_Id has only a getter, so the
 * identifier is fixed once a constructor has run. SaveListState sits apart from the column data:
 * no constructor sets or copies it.
 */
namespace PrjPlay.Model
{
    using System;
    using System.Data;

    /// <summary>
    /// The attribute lets formatters that depend on it, such as BinaryFormatter, serialize
    /// instances. Those formatters store the private fields, saveListState included, rather than
    /// going through the public properties.
    /// </summary>
    [Serializable]
    public class Tb_ProjectEx
    {
        /// <summary>
        /// Leaves every field at its initializer: numbers 0, flags false and strings string.Empty.
        /// The two perform dates and F_EditTime take the moment of construction. Because F_Id has
        /// no setter, an instance made this way keeps F_Id at 0 for its whole lifetime.
        /// </summary>
        public Tb_ProjectEx()
        { }
        /// <summary>
        /// Copies every column value from mMode by reading its public properties, so the new object
        /// starts equal to the source field by field. Strings are shared references, but they are
        /// immutable, so a later setter call on either object does not affect the other.
        /// saveListState is not copied, so the copy starts at 0 whatever the source holds. A null
        /// mMode throws NullReferenceException at the first property read. A field added to the
        /// class must also be added here, or copies will keep its default.
        /// </summary>
        public Tb_ProjectEx(Tb_ProjectEx mMode)
        {
            // The read-only identifier is read through its getter here. Constructors are the only
            // places f_Id can be assigned.
            this.f_Id = mMode.F_Id;
            this.f_PrjId = mMode.F_PrjId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_SiteId = mMode.F_SiteId;
            this.f_PrjName = mMode.F_PrjName;
            this.f_PrjNameSubtitle = mMode.F_PrjNameSubtitle;
            this.f_SeoKeywords = mMode.F_SeoKeywords;
            this.f_SeoDescription = mMode.F_SeoDescription;
            this.f_VenueId = mMode.F_VenueId;
            this.f_ParentTypeId = mMode.F_ParentTypeId;
            this.f_ChildTypeId = mMode.F_ChildTypeId;
            // Both date ends are copied exactly as given. Nothing in the class checks that
            // F_PerformDateStart falls on or before F_PerformDateEnd.
            this.f_PerformDateStart = mMode.F_PerformDateStart;
            this.f_PerformDateEnd = mMode.F_PerformDateEnd;
            this.f_Address = mMode.F_Address;
            this.f_Lon = mMode.F_Lon;
            this.f_Lat = mMode.F_Lat;
            this.f_ProvinceId = mMode.F_ProvinceId;
            this.f_CityId = mMode.F_CityId;
            this.f_Bus = mMode.F_Bus;
            this.f_DrivingRoute = mMode.F_DrivingRoute;
            this.f_CarPark = mMode.F_CarPark;
            this.f_PirceInfo = mMode.F_PirceInfo;
            this.f_PrjInfo = mMode.F_PrjInfo;
            this.f_PrjInfoPc = mMode.F_PrjInfoPc;
            this.f_PrjInfoMob = mMode.F_PrjInfoMob;
            this.f_ThemeImageUrlPc = mMode.F_ThemeImageUrlPc;
            this.f_ThemeImageUrlMob = mMode.F_ThemeImageUrlMob;
            this.f_ImageUrlsPc = mMode.F_ImageUrlsPc;
            this.f_ImageUrlsMob = mMode.F_ImageUrlsMob;
            this.f_LinkUrlPc = mMode.F_LinkUrlPc;
            this.f_LinkUrlMob = mMode.F_LinkUrlMob;
            this.f_PirceImagePc = mMode.F_PirceImagePc;
            this.f_PirceImageMob = mMode.F_PirceImageMob;
            this.f_IsSponsor = mMode.F_IsSponsor;
            this.f_SponsorWeight = mMode.F_SponsorWeight;
            this.f_IsSalesPromotion = mMode.F_IsSalesPromotion;
            this.f_IsRecommend = mMode.F_IsRecommend;
            this.f_IsMemberDiscount = mMode.F_IsMemberDiscount;
            this.f_SortId = mMode.F_SortId;
            this.f_ClickkCount = mMode.F_ClickkCount;
            this.f_AttentionCount = mMode.F_AttentionCount;
            this.f_ForwardCount = mMode.F_ForwardCount;
            this.f_BuyCount = mMode.F_BuyCount;
            this.f_IsRealName = mMode.F_IsRealName;
            this.f_IsContactNameRequired = mMode.F_IsContactNameRequired;
            this.f_IsContactNamePinyinRequired = mMode.F_IsContactNamePinyinRequired;
            this.f_IsContactEmailRequired = mMode.F_IsContactEmailRequired;
            this.f_IsContactAddressRequired = mMode.F_IsContactAddressRequired;
            this.f_BookPersonType = mMode.F_BookPersonType;
            this.f_VisitPersonRequiredForQuantity = mMode.F_VisitPersonRequiredForQuantity;
            this.f_IsVisitNameRequired = mMode.F_IsVisitNameRequired;
            this.f_IsVisitNamePinyinRequired = mMode.F_IsVisitNamePinyinRequired;
            this.f_IsVisitCredentialsRequired = mMode.F_IsVisitCredentialsRequired;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            // F_HotLine and F_Url are copied here. The shorter positional constructor leaves them
            // at string.Empty instead.
            this.f_HotLine = mMode.F_HotLine;
            this.f_Url = mMode.F_Url;
        }
        #region Model
        /// <summary>
        /// Backing field for F_Id. Only the constructors write it, because the property exposes no
        /// setter.
        /// </summary>
        private int f_Id;
        private int f_PrjId;
        private int f_PrjPlayId;
        private int f_SiteId;
        /// <summary>
        /// String fields start as string.Empty rather than null, so a fresh instance yields empty
        /// text. The setters and constructors accept null, so that guarantee lasts only until a
        /// null is assigned.
        /// </summary>
        private string f_PrjName = string.Empty;
        private string f_PrjNameSubtitle = string.Empty;
        private string f_SeoKeywords = string.Empty;
        private string f_SeoDescription = string.Empty;
        private int f_VenueId;
        /// <summary>
        /// Byte fields hold 0 to 255. The DataRow constructor unboxes them with (byte), which
        /// succeeds only if the row's value is boxed as a Byte.
        /// </summary>
        private byte f_ParentTypeId;
        private byte f_ChildTypeId;
        /// <summary>
        /// DateTime.Now is evaluated once per instance during construction. An unset date therefore
        /// reads as the local construction time, not as DateTime.MinValue, and two default
        /// instances can carry slightly different times.
        /// </summary>
        private DateTime f_PerformDateStart = DateTime.Now;
        private DateTime f_PerformDateEnd = DateTime.Now;
        private string f_Address = string.Empty;
        /// <summary>
        /// Coordinates default to 0, which is also what a NULL column yields in the DataRow
        /// constructor. A stored 0 therefore cannot be told apart from an absent coordinate.
        /// </summary>
        private double f_Lon;
        private double f_Lat;
        private int f_ProvinceId;
        private int f_CityId;
        private string f_Bus = string.Empty;
        private string f_DrivingRoute = string.Empty;
        private string f_CarPark = string.Empty;
        private string f_PirceInfo = string.Empty;
        private string f_PrjInfo = string.Empty;
        private string f_PrjInfoPc = string.Empty;
        private string f_PrjInfoMob = string.Empty;
        private string f_ThemeImageUrlPc = string.Empty;
        private string f_ThemeImageUrlMob = string.Empty;
        private string f_ImageUrlsPc = string.Empty;
        private string f_ImageUrlsMob = string.Empty;
        private string f_LinkUrlPc = string.Empty;
        private string f_LinkUrlMob = string.Empty;
        private string f_PirceImagePc = string.Empty;
        private string f_PirceImageMob = string.Empty;
        /// <summary>
        /// Flags default to false, the same value the DataRow constructor gives a NULL column.
        /// </summary>
        private bool f_IsSponsor;
        private int f_SponsorWeight;
        private bool f_IsSalesPromotion;
        private bool f_IsRecommend;
        private bool f_IsMemberDiscount;
        private int f_SortId;
        /// <summary>
        /// Counters are plain ints that change only when a caller assigns a new total. The class
        /// itself never increments them.
        /// </summary>
        private int f_ClickkCount;
        private int f_AttentionCount;
        private int f_ForwardCount;
        private int f_BuyCount;
        private bool f_IsRealName;
        private bool f_IsContactNameRequired;
        private bool f_IsContactNamePinyinRequired;
        private bool f_IsContactEmailRequired;
        private bool f_IsContactAddressRequired;
        /// <summary>
        /// The class attaches no meaning or range check to these byte settings beyond the 0–255
        /// limit of the type.
        /// </summary>
        private byte f_BookPersonType;
        private byte f_VisitPersonRequiredForQuantity;
        private bool f_IsVisitNameRequired;
        private bool f_IsVisitNamePinyinRequired;
        private bool f_IsVisitCredentialsRequired;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        /// <summary>
        /// Like the perform dates, this starts at the construction time rather than a fixed marker.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        private string f_HotLine = string.Empty;
        private string f_Url = string.Empty;

        /// <summary>
        /// Per-instance state kept apart from the record columns. No constructor touches it, not
        /// even the copy or DataRow constructors, so it is 0 until SaveListState is assigned.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// Assigns each parameter to the field of the same name, in declaration order, for every
        /// column except F_HotLine and F_Url. Those two keep their string.Empty initializers, and
        /// saveListState stays 0. String arguments are stored as given, so passing null puts null
        /// into the field. All parameters are positional and many neighbours share a type, so
        /// swapping two adjacent strings or bools compiles and stores them in each other's fields.
        /// </summary>
        public Tb_ProjectEx(int f_Id, int f_PrjId, int f_PrjPlayId, int f_SiteId, string f_PrjName, string f_PrjNameSubtitle, string f_SeoKeywords, string f_SeoDescription, int f_VenueId, byte f_ParentTypeId, byte f_ChildTypeId, DateTime f_PerformDateStart, DateTime f_PerformDateEnd, string f_Address, double f_Lon, double f_Lat, int f_ProvinceId, int f_CityId, string f_Bus, string f_DrivingRoute, string f_CarPark, string f_PirceInfo, string f_PrjInfo, string f_PrjInfoPc, string f_PrjInfoMob, string f_ThemeImageUrlPc, string f_ThemeImageUrlMob, string f_ImageUrlsPc, string f_ImageUrlsMob, string f_LinkUrlPc, string f_LinkUrlMob, string f_PirceImagePc, string f_PirceImageMob, bool f_IsSponsor, int f_SponsorWeight, bool f_IsSalesPromotion, bool f_IsRecommend, bool f_IsMemberDiscount, int f_SortId, int f_ClickkCount, int f_AttentionCount, int f_ForwardCount, int f_BuyCount, bool f_IsRealName, bool f_IsContactNameRequired, bool f_IsContactNamePinyinRequired, bool f_IsContactEmailRequired, bool f_IsContactAddressRequired, byte f_BookPersonType, byte f_VisitPersonRequiredForQuantity, bool f_IsVisitNameRequired, bool f_IsVisitNamePinyinRequired, bool f_IsVisitCredentialsRequired, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            // this. is required because each parameter shadows the field of the same name. Without
            // it the assignment would write the parameter back to itself and leave the field
            // untouched.
            this.f_Id = f_Id;
            this.f_PrjId = f_PrjId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SiteId = f_SiteId;
            this.f_PrjName = f_PrjName;
            this.f_PrjNameSubtitle = f_PrjNameSubtitle;
            this.f_SeoKeywords = f_SeoKeywords;
            this.f_SeoDescription = f_SeoDescription;
            this.f_VenueId = f_VenueId;
            this.f_ParentTypeId = f_ParentTypeId;
            this.f_ChildTypeId = f_ChildTypeId;
            this.f_PerformDateStart = f_PerformDateStart;
            this.f_PerformDateEnd = f_PerformDateEnd;
            this.f_Address = f_Address;
            this.f_Lon = f_Lon;
            this.f_Lat = f_Lat;
            this.f_ProvinceId = f_ProvinceId;
            this.f_CityId = f_CityId;
            this.f_Bus = f_Bus;
            this.f_DrivingRoute = f_DrivingRoute;
            this.f_CarPark = f_CarPark;
            this.f_PirceInfo = f_PirceInfo;
            this.f_PrjInfo = f_PrjInfo;
            this.f_PrjInfoPc = f_PrjInfoPc;
            this.f_PrjInfoMob = f_PrjInfoMob;
            this.f_ThemeImageUrlPc = f_ThemeImageUrlPc;
            this.f_ThemeImageUrlMob = f_ThemeImageUrlMob;
            this.f_ImageUrlsPc = f_ImageUrlsPc;
            this.f_ImageUrlsMob = f_ImageUrlsMob;
            this.f_LinkUrlPc = f_LinkUrlPc;
            this.f_LinkUrlMob = f_LinkUrlMob;
            this.f_PirceImagePc = f_PirceImagePc;
            this.f_PirceImageMob = f_PirceImageMob;
            this.f_IsSponsor = f_IsSponsor;
            this.f_SponsorWeight = f_SponsorWeight;
            this.f_IsSalesPromotion = f_IsSalesPromotion;
            this.f_IsRecommend = f_IsRecommend;
            this.f_IsMemberDiscount = f_IsMemberDiscount;
            this.f_SortId = f_SortId;
            this.f_ClickkCount = f_ClickkCount;
            this.f_AttentionCount = f_AttentionCount;
            this.f_ForwardCount = f_ForwardCount;
            this.f_BuyCount = f_BuyCount;
            this.f_IsRealName = f_IsRealName;
            this.f_IsContactNameRequired = f_IsContactNameRequired;
            this.f_IsContactNamePinyinRequired = f_IsContactNamePinyinRequired;
            this.f_IsContactEmailRequired = f_IsContactEmailRequired;
            this.f_IsContactAddressRequired = f_IsContactAddressRequired;
            this.f_BookPersonType = f_BookPersonType;
            this.f_VisitPersonRequiredForQuantity = f_VisitPersonRequiredForQuantity;
            this.f_IsVisitNameRequired = f_IsVisitNameRequired;
            this.f_IsVisitNamePinyinRequired = f_IsVisitNamePinyinRequired;
            this.f_IsVisitCredentialsRequired = f_IsVisitCredentialsRequired;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// Same as the previous constructor with two trailing parameters, f_HotLine and f_Url, so
        /// every column field is set and none falls back to its initializer. saveListState still
        /// starts at 0. Overload resolution picks this constructor only when both extra strings are
        /// passed.
        /// </summary>
        public Tb_ProjectEx(int f_Id, int f_PrjId, int f_PrjPlayId, int f_SiteId, string f_PrjName, string f_PrjNameSubtitle, string f_SeoKeywords, string f_SeoDescription, int f_VenueId, byte f_ParentTypeId, byte f_ChildTypeId, DateTime f_PerformDateStart, DateTime f_PerformDateEnd, string f_Address, double f_Lon, double f_Lat, int f_ProvinceId, int f_CityId, string f_Bus, string f_DrivingRoute, string f_CarPark, string f_PirceInfo, string f_PrjInfo, string f_PrjInfoPc, string f_PrjInfoMob, string f_ThemeImageUrlPc, string f_ThemeImageUrlMob, string f_ImageUrlsPc, string f_ImageUrlsMob, string f_LinkUrlPc, string f_LinkUrlMob, string f_PirceImagePc, string f_PirceImageMob, bool f_IsSponsor, int f_SponsorWeight, bool f_IsSalesPromotion, bool f_IsRecommend, bool f_IsMemberDiscount, int f_SortId, int f_ClickkCount, int f_AttentionCount, int f_ForwardCount, int f_BuyCount, bool f_IsRealName, bool f_IsContactNameRequired, bool f_IsContactNamePinyinRequired, bool f_IsContactEmailRequired, bool f_IsContactAddressRequired, byte f_BookPersonType, byte f_VisitPersonRequiredForQuantity, bool f_IsVisitNameRequired, bool f_IsVisitNamePinyinRequired, bool f_IsVisitCredentialsRequired, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_HotLine, string f_Url)
        {
            this.f_Id = f_Id;
            this.f_PrjId = f_PrjId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SiteId = f_SiteId;
            this.f_PrjName = f_PrjName;
            this.f_PrjNameSubtitle = f_PrjNameSubtitle;
            this.f_SeoKeywords = f_SeoKeywords;
            this.f_SeoDescription = f_SeoDescription;
            this.f_VenueId = f_VenueId;
            this.f_ParentTypeId = f_ParentTypeId;
            this.f_ChildTypeId = f_ChildTypeId;
            this.f_PerformDateStart = f_PerformDateStart;
            this.f_PerformDateEnd = f_PerformDateEnd;
            this.f_Address = f_Address;
            this.f_Lon = f_Lon;
            this.f_Lat = f_Lat;
            this.f_ProvinceId = f_ProvinceId;
            this.f_CityId = f_CityId;
            this.f_Bus = f_Bus;
            this.f_DrivingRoute = f_DrivingRoute;
            this.f_CarPark = f_CarPark;
            this.f_PirceInfo = f_PirceInfo;
            this.f_PrjInfo = f_PrjInfo;
            this.f_PrjInfoPc = f_PrjInfoPc;
            this.f_PrjInfoMob = f_PrjInfoMob;
            this.f_ThemeImageUrlPc = f_ThemeImageUrlPc;
            this.f_ThemeImageUrlMob = f_ThemeImageUrlMob;
            this.f_ImageUrlsPc = f_ImageUrlsPc;
            this.f_ImageUrlsMob = f_ImageUrlsMob;
            this.f_LinkUrlPc = f_LinkUrlPc;
            this.f_LinkUrlMob = f_LinkUrlMob;
            this.f_PirceImagePc = f_PirceImagePc;
            this.f_PirceImageMob = f_PirceImageMob;
            this.f_IsSponsor = f_IsSponsor;
            this.f_SponsorWeight = f_SponsorWeight;
            this.f_IsSalesPromotion = f_IsSalesPromotion;
            this.f_IsRecommend = f_IsRecommend;
            this.f_IsMemberDiscount = f_IsMemberDiscount;
            this.f_SortId = f_SortId;
            this.f_ClickkCount = f_ClickkCount;
            this.f_AttentionCount = f_AttentionCount;
            this.f_ForwardCount = f_ForwardCount;
            this.f_BuyCount = f_BuyCount;
            this.f_IsRealName = f_IsRealName;
            this.f_IsContactNameRequired = f_IsContactNameRequired;
            this.f_IsContactNamePinyinRequired = f_IsContactNamePinyinRequired;
            this.f_IsContactEmailRequired = f_IsContactEmailRequired;
            this.f_IsContactAddressRequired = f_IsContactAddressRequired;
            this.f_BookPersonType = f_BookPersonType;
            this.f_VisitPersonRequiredForQuantity = f_VisitPersonRequiredForQuantity;
            this.f_IsVisitNameRequired = f_IsVisitNameRequired;
            this.f_IsVisitNamePinyinRequired = f_IsVisitNamePinyinRequired;
            this.f_IsVisitCredentialsRequired = f_IsVisitCredentialsRequired;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            // These two assignments are the only difference from the shorter positional
            // constructor.
            this.f_HotLine = f_HotLine;
            this.f_Url = f_Url;
        }
        /// <summary>
        /// Reads each column from dr by a name that must match the property name exactly. A DBNull
        /// column gets the field's default: 0, false, string.Empty or DateTime.Now. Any other value
        /// is unboxed with a direct cast, which needs the exact boxed type: Int32 for int fields,
        /// Byte for byte, Double for double, Boolean for bool. A mismatch throws
        /// InvalidCastException. A missing column makes IsNull throw ArgumentException, so dr must
        /// come from a table that carries every one of these columns. saveListState is not read.
        /// </summary>
        public Tb_ProjectEx(DataRow dr)
        {
            // Example: a row whose F_Id is 42 sets f_Id to 42. A row whose F_Id is DBNull sets it
            // to 0, the same as an empty instance.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjId = dr.IsNull("F_PrjId") ? 0 : (int)dr["F_PrjId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_SiteId = dr.IsNull("F_SiteId") ? 0 : (int)dr["F_SiteId"];
            this.f_PrjName = dr.IsNull("F_PrjName") ? string.Empty : (string)dr["F_PrjName"];
            this.f_PrjNameSubtitle = dr.IsNull("F_PrjNameSubtitle") ? string.Empty : (string)dr["F_PrjNameSubtitle"];
            this.f_SeoKeywords = dr.IsNull("F_SeoKeywords") ? string.Empty : (string)dr["F_SeoKeywords"];
            this.f_SeoDescription = dr.IsNull("F_SeoDescription") ? string.Empty : (string)dr["F_SeoDescription"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            // Convert.ToByte(0) keeps both branches of the conditional typed as byte. With a bare
            // 0 the conditional would be an int and could not be stored in the byte field without
            // a cast.
            this.f_ParentTypeId = dr.IsNull("F_ParentTypeId") ? Convert.ToByte(0) : (byte)dr["F_ParentTypeId"];
            this.f_ChildTypeId = dr.IsNull("F_ChildTypeId") ? Convert.ToByte(0) : (byte)dr["F_ChildTypeId"];
            // A NULL date becomes the local time at the moment this line runs. A record reloaded
            // with a NULL start date therefore shows the load time.
            this.f_PerformDateStart = dr.IsNull("F_PerformDateStart") ? DateTime.Now : (DateTime)dr["F_PerformDateStart"];
            this.f_PerformDateEnd = dr.IsNull("F_PerformDateEnd") ? DateTime.Now : (DateTime)dr["F_PerformDateEnd"];
            this.f_Address = dr.IsNull("F_Address") ? string.Empty : (string)dr["F_Address"];
            // The literal 0 converts implicitly to double, so no conversion call is needed, unlike
            // the byte columns.
            this.f_Lon = dr.IsNull("F_Lon") ? 0 : (double)dr["F_Lon"];
            this.f_Lat = dr.IsNull("F_Lat") ? 0 : (double)dr["F_Lat"];
            this.f_ProvinceId = dr.IsNull("F_ProvinceId") ? 0 : (int)dr["F_ProvinceId"];
            this.f_CityId = dr.IsNull("F_CityId") ? 0 : (int)dr["F_CityId"];
            this.f_Bus = dr.IsNull("F_Bus") ? string.Empty : (string)dr["F_Bus"];
            this.f_DrivingRoute = dr.IsNull("F_DrivingRoute") ? string.Empty : (string)dr["F_DrivingRoute"];
            this.f_CarPark = dr.IsNull("F_CarPark") ? string.Empty : (string)dr["F_CarPark"];
            this.f_PirceInfo = dr.IsNull("F_PirceInfo") ? string.Empty : (string)dr["F_PirceInfo"];
            this.f_PrjInfo = dr.IsNull("F_PrjInfo") ? string.Empty : (string)dr["F_PrjInfo"];
            this.f_PrjInfoPc = dr.IsNull("F_PrjInfoPc") ? string.Empty : (string)dr["F_PrjInfoPc"];
            this.f_PrjInfoMob = dr.IsNull("F_PrjInfoMob") ? string.Empty : (string)dr["F_PrjInfoMob"];
            this.f_ThemeImageUrlPc = dr.IsNull("F_ThemeImageUrlPc") ? string.Empty : (string)dr["F_ThemeImageUrlPc"];
            this.f_ThemeImageUrlMob = dr.IsNull("F_ThemeImageUrlMob") ? string.Empty : (string)dr["F_ThemeImageUrlMob"];
            this.f_ImageUrlsPc = dr.IsNull("F_ImageUrlsPc") ? string.Empty : (string)dr["F_ImageUrlsPc"];
            this.f_ImageUrlsMob = dr.IsNull("F_ImageUrlsMob") ? string.Empty : (string)dr["F_ImageUrlsMob"];
            this.f_LinkUrlPc = dr.IsNull("F_LinkUrlPc") ? string.Empty : (string)dr["F_LinkUrlPc"];
            this.f_LinkUrlMob = dr.IsNull("F_LinkUrlMob") ? string.Empty : (string)dr["F_LinkUrlMob"];
            this.f_PirceImagePc = dr.IsNull("F_PirceImagePc") ? string.Empty : (string)dr["F_PirceImagePc"];
            this.f_PirceImageMob = dr.IsNull("F_PirceImageMob") ? string.Empty : (string)dr["F_PirceImageMob"];
            // A NULL flag reads as false, the same as an explicit false stored in the column.
            this.f_IsSponsor = dr.IsNull("F_IsSponsor") ? false : (bool)dr["F_IsSponsor"];
            this.f_SponsorWeight = dr.IsNull("F_SponsorWeight") ? 0 : (int)dr["F_SponsorWeight"];
            this.f_IsSalesPromotion = dr.IsNull("F_IsSalesPromotion") ? false : (bool)dr["F_IsSalesPromotion"];
            this.f_IsRecommend = dr.IsNull("F_IsRecommend") ? false : (bool)dr["F_IsRecommend"];
            this.f_IsMemberDiscount = dr.IsNull("F_IsMemberDiscount") ? false : (bool)dr["F_IsMemberDiscount"];
            this.f_SortId = dr.IsNull("F_SortId") ? 0 : (int)dr["F_SortId"];
            this.f_ClickkCount = dr.IsNull("F_ClickkCount") ? 0 : (int)dr["F_ClickkCount"];
            this.f_AttentionCount = dr.IsNull("F_AttentionCount") ? 0 : (int)dr["F_AttentionCount"];
            this.f_ForwardCount = dr.IsNull("F_ForwardCount") ? 0 : (int)dr["F_ForwardCount"];
            this.f_BuyCount = dr.IsNull("F_BuyCount") ? 0 : (int)dr["F_BuyCount"];
            this.f_IsRealName = dr.IsNull("F_IsRealName") ? false : (bool)dr["F_IsRealName"];
            this.f_IsContactNameRequired = dr.IsNull("F_IsContactNameRequired") ? false : (bool)dr["F_IsContactNameRequired"];
            this.f_IsContactNamePinyinRequired = dr.IsNull("F_IsContactNamePinyinRequired") ? false : (bool)dr["F_IsContactNamePinyinRequired"];
            this.f_IsContactEmailRequired = dr.IsNull("F_IsContactEmailRequired") ? false : (bool)dr["F_IsContactEmailRequired"];
            this.f_IsContactAddressRequired = dr.IsNull("F_IsContactAddressRequired") ? false : (bool)dr["F_IsContactAddressRequired"];
            // Same pattern as the other byte columns. A value boxed as a wider integer type fails
            // the (byte) unbox instead of being narrowed.
            this.f_BookPersonType = dr.IsNull("F_BookPersonType") ? Convert.ToByte(0) : (byte)dr["F_BookPersonType"];
            this.f_VisitPersonRequiredForQuantity = dr.IsNull("F_VisitPersonRequiredForQuantity") ? Convert.ToByte(0) : (byte)dr["F_VisitPersonRequiredForQuantity"];
            this.f_IsVisitNameRequired = dr.IsNull("F_IsVisitNameRequired") ? false : (bool)dr["F_IsVisitNameRequired"];
            this.f_IsVisitNamePinyinRequired = dr.IsNull("F_IsVisitNamePinyinRequired") ? false : (bool)dr["F_IsVisitNamePinyinRequired"];
            this.f_IsVisitCredentialsRequired = dr.IsNull("F_IsVisitCredentialsRequired") ? false : (bool)dr["F_IsVisitCredentialsRequired"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            // F_HotLine and F_Url are read like the other text columns. A row lacking them
            // therefore fails at IsNull, even though the shorter positional constructor can build
            // an object without them.
            this.f_HotLine = dr.IsNull("F_HotLine") ? string.Empty : (string)dr["F_HotLine"];
            this.f_Url = dr.IsNull("F_Url") ? string.Empty : (string)dr["F_Url"];
        }
        /// <summary>
        /// Read-only, with no setter. Object initializers cannot set the identifier, and an
        /// instance only carries a non-zero F_Id if a constructor supplied one.
        /// </summary>
        public int F_Id
        {
            get { return this.f_Id; }
        }
        /// <summary>
        /// This and the properties below are plain pass-throughs to their fields. They do no
        /// validation, conversion or change notification, and the getter returns exactly what the
        /// setter stored.
        /// </summary>
        public int F_PrjId
        {
            set { this.f_PrjId = value; }
            get { return this.f_PrjId; }
        }
        public int F_PrjPlayId
        {
            set { this.f_PrjPlayId = value; }
            get { return this.f_PrjPlayId; }
        }
        public int F_SiteId
        {
            set { this.f_SiteId = value; }
            get { return this.f_SiteId; }
        }
        /// <summary>
        /// Accepts null, which replaces the string.Empty initializer. After any setter has run,
        /// readers of this and the other string properties cannot assume a non-null value.
        /// </summary>
        public string F_PrjName
        {
            set { this.f_PrjName = value; }
            get { return this.f_PrjName; }
        }
        public string F_PrjNameSubtitle
        {
            set { this.f_PrjNameSubtitle = value; }
            get { return this.f_PrjNameSubtitle; }
        }
        public string F_SeoKeywords
        {
            set { this.f_SeoKeywords = value; }
            get { return this.f_SeoKeywords; }
        }
        public string F_SeoDescription
        {
            set { this.f_SeoDescription = value; }
            get { return this.f_SeoDescription; }
        }
        public int F_VenueId
        {
            set { this.f_VenueId = value; }
            get { return this.f_VenueId; }
        }
        public byte F_ParentTypeId
        {
            set { this.f_ParentTypeId = value; }
            get { return this.f_ParentTypeId; }
        }
        public byte F_ChildTypeId
        {
            set { this.f_ChildTypeId = value; }
            get { return this.f_ChildTypeId; }
        }
        /// <summary>
        /// Start and end are independent. Setting one neither adjusts nor checks the other.
        /// </summary>
        public DateTime F_PerformDateStart
        {
            set { this.f_PerformDateStart = value; }
            get { return this.f_PerformDateStart; }
        }
        public DateTime F_PerformDateEnd
        {
            set { this.f_PerformDateEnd = value; }
            get { return this.f_PerformDateEnd; }
        }
        public string F_Address
        {
            set { this.f_Address = value; }
            get { return this.f_Address; }
        }
        /// <summary>
        /// Any double is accepted, including NaN and values outside the usual coordinate ranges.
        /// </summary>
        public double F_Lon
        {
            set { this.f_Lon = value; }
            get { return this.f_Lon; }
        }
        public double F_Lat
        {
            set { this.f_Lat = value; }
            get { return this.f_Lat; }
        }
        public int F_ProvinceId
        {
            set { this.f_ProvinceId = value; }
            get { return this.f_ProvinceId; }
        }
        public int F_CityId
        {
            set { this.f_CityId = value; }
            get { return this.f_CityId; }
        }
        public string F_Bus
        {
            set { this.f_Bus = value; }
            get { return this.f_Bus; }
        }
        public string F_DrivingRoute
        {
            set { this.f_DrivingRoute = value; }
            get { return this.f_DrivingRoute; }
        }
        public string F_CarPark
        {
            set { this.f_CarPark = value; }
            get { return this.f_CarPark; }
        }
        public string F_PirceInfo
        {
            set { this.f_PirceInfo = value; }
            get { return this.f_PirceInfo; }
        }
        public string F_PrjInfo
        {
            set { this.f_PrjInfo = value; }
            get { return this.f_PrjInfo; }
        }
        public string F_PrjInfoPc
        {
            set { this.f_PrjInfoPc = value; }
            get { return this.f_PrjInfoPc; }
        }
        public string F_PrjInfoMob
        {
            set { this.f_PrjInfoMob = value; }
            get { return this.f_PrjInfoMob; }
        }
        public string F_ThemeImageUrlPc
        {
            set { this.f_ThemeImageUrlPc = value; }
            get { return this.f_ThemeImageUrlPc; }
        }
        public string F_ThemeImageUrlMob
        {
            set { this.f_ThemeImageUrlMob = value; }
            get { return this.f_ThemeImageUrlMob; }
        }
        public string F_ImageUrlsPc
        {
            set { this.f_ImageUrlsPc = value; }
            get { return this.f_ImageUrlsPc; }
        }
        public string F_ImageUrlsMob
        {
            set { this.f_ImageUrlsMob = value; }
            get { return this.f_ImageUrlsMob; }
        }
        public string F_LinkUrlPc
        {
            set { this.f_LinkUrlPc = value; }
            get { return this.f_LinkUrlPc; }
        }
        public string F_LinkUrlMob
        {
            set { this.f_LinkUrlMob = value; }
            get { return this.f_LinkUrlMob; }
        }
        public string F_PirceImagePc
        {
            set { this.f_PirceImagePc = value; }
            get { return this.f_PirceImagePc; }
        }
        public string F_PirceImageMob
        {
            set { this.f_PirceImageMob = value; }
            get { return this.f_PirceImageMob; }
        }
        public bool F_IsSponsor
        {
            set { this.f_IsSponsor = value; }
            get { return this.f_IsSponsor; }
        }
        /// <summary>
        /// Stored as given, whether positive, zero or negative. Nothing in the class relates it to
        /// F_IsSponsor.
        /// </summary>
        public int F_SponsorWeight
        {
            set { this.f_SponsorWeight = value; }
            get { return this.f_SponsorWeight; }
        }
        public bool F_IsSalesPromotion
        {
            set { this.f_IsSalesPromotion = value; }
            get { return this.f_IsSalesPromotion; }
        }
        public bool F_IsRecommend
        {
            set { this.f_IsRecommend = value; }
            get { return this.f_IsRecommend; }
        }
        public bool F_IsMemberDiscount
        {
            set { this.f_IsMemberDiscount = value; }
            get { return this.f_IsMemberDiscount; }
        }
        public int F_SortId
        {
            set { this.f_SortId = value; }
            get { return this.f_SortId; }
        }
        /// <summary>
        /// To count up, a caller must read, add and write back. That sequence is not atomic, so
        /// concurrent updates on one instance can lose increments.
        /// </summary>
        public int F_ClickkCount
        {
            set { this.f_ClickkCount = value; }
            get { return this.f_ClickkCount; }
        }
        public int F_AttentionCount
        {
            set { this.f_AttentionCount = value; }
            get { return this.f_AttentionCount; }
        }
        public int F_ForwardCount
        {
            set { this.f_ForwardCount = value; }
            get { return this.f_ForwardCount; }
        }
        public int F_BuyCount
        {
            set { this.f_BuyCount = value; }
            get { return this.f_BuyCount; }
        }
        public bool F_IsRealName
        {
            set { this.f_IsRealName = value; }
            get { return this.f_IsRealName; }
        }
        public bool F_IsContactNameRequired
        {
            set { this.f_IsContactNameRequired = value; }
            get { return this.f_IsContactNameRequired; }
        }
        public bool F_IsContactNamePinyinRequired
        {
            set { this.f_IsContactNamePinyinRequired = value; }
            get { return this.f_IsContactNamePinyinRequired; }
        }
        public bool F_IsContactEmailRequired
        {
            set { this.f_IsContactEmailRequired = value; }
            get { return this.f_IsContactEmailRequired; }
        }
        public bool F_IsContactAddressRequired
        {
            set { this.f_IsContactAddressRequired = value; }
            get { return this.f_IsContactAddressRequired; }
        }
        /// <summary>
        /// The setter takes a byte, so callers holding an int must convert it first, and a value
        /// above 255 cannot be stored.
        /// </summary>
        public byte F_BookPersonType
        {
            set { this.f_BookPersonType = value; }
            get { return this.f_BookPersonType; }
        }
        public byte F_VisitPersonRequiredForQuantity
        {
            set { this.f_VisitPersonRequiredForQuantity = value; }
            get { return this.f_VisitPersonRequiredForQuantity; }
        }
        public bool F_IsVisitNameRequired
        {
            set { this.f_IsVisitNameRequired = value; }
            get { return this.f_IsVisitNameRequired; }
        }
        public bool F_IsVisitNamePinyinRequired
        {
            set { this.f_IsVisitNamePinyinRequired = value; }
            get { return this.f_IsVisitNamePinyinRequired; }
        }
        public bool F_IsVisitCredentialsRequired
        {
            set { this.f_IsVisitCredentialsRequired = value; }
            get { return this.f_IsVisitCredentialsRequired; }
        }
        public byte F_EditStateId
        {
            set { this.f_EditStateId = value; }
            get { return this.f_EditStateId; }
        }
        public string F_EditMan
        {
            set { this.f_EditMan = value; }
            get { return this.f_EditMan; }
        }
        /// <summary>
        /// Not refreshed when other properties change. It holds whatever a constructor or caller
        /// last assigned.
        /// </summary>
        public DateTime F_EditTime
        {
            set { this.f_EditTime = value; }
            get { return this.f_EditTime; }
        }
        /// <summary>
        /// Set by the longer positional constructor, the copy constructor and the DataRow
        /// constructor. The shorter positional constructor leaves it empty.
        /// </summary>
        public string F_HotLine
        {
            set { this.f_HotLine = value; }
            get { return this.f_HotLine; }
        }

        /// <summary>
        /// Filled by the same constructors as F_HotLine and left at string.Empty by the shorter
        /// positional one.
        /// </summary>
        public string F_Url
        {
            set { this.f_Url = value; }
            get { return this.f_Url; }
        }

        /// <summary>
        /// The only accessor of saveListState. No constructor copies or loads it, so a copied or
        /// DataRow-built instance reads 0 here until this setter is called.
        /// </summary>
        public byte SaveListState
        {
            set { this.saveListState = value; }
            get { return this.saveListState; }
        }
        #endregion Model



    }
}
